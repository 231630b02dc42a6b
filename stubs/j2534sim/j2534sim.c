/* Stand-in for a J2534 v05.00 pass-thru device and its vendor driver: one simulated device
 * behind the v05.00 API, as a shared library the tool loads like a vendor's driver. Every
 * answer is computed from what the caller gave it. The battery voltage (J2534SIM_VBATT_MV),
 * the device name (J2534SIM_NAME) and the simulated ECU's address (J2534SIM_ECU_ADDR) may come
 * from the environment. Not part of the tool. */
#include <pthread.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/time.h>
#include <time.h>
#include <unistd.h>

typedef uint32_t u32;

typedef struct { char DeviceName[80]; u32 DeviceAvailable, DeviceDLLFWStatus, DeviceConnectMedia,
                 DeviceConnectSpeed, DeviceSignalQuality, DeviceSignalStrength; } __attribute__((packed)) SDEVICE;
typedef struct { u32 Connector, NumOfResources; u32 *ResourceListPtr; } RESOURCE_STRUCT;
typedef struct { u32 ProtocolID, MsgHandle, RxStatus, TxFlags, Timestamp, DataLength, ExtraDataIndex;
                 unsigned char *DataBuffer; u32 DataBufferSize; } PASSTHRU_MSG;
typedef struct { u32 ChannelCount, ChannelThreshold; u32 *ChannelList; } SCHANNELSET;
typedef struct { u32 NumOfBytes; unsigned char *BytePtr; } SBYTE_ARRAY;
typedef struct { u32 Parameter, Value; } SCONFIG;
typedef struct { u32 NumOfParams; SCONFIG *ConfigPtr; } SCONFIG_LIST;
typedef struct { u32 Parameter, Value, Supported; } SPARAM;
typedef struct { u32 NumOfParameters; SPARAM *SParamPtr; } SPARAM_LIST;
typedef struct { u32 ResourceID; RESOURCE_STRUCT ResourceStruct; u32 Supported; } SRESOURCE_SUPPORTED;
typedef struct { u32 LocalTxFlags, RemoteTxFlags; unsigned char LocalAddress[5], RemoteAddress[5]; } ISO15765_CHANNEL_DESCRIPTOR;

enum { NOERR = 0, ERR_NOT_SUPPORTED = 1, ERR_INVALID_CHANNEL_ID = 2, ERR_PROTOCOL_ID_NOT_SUPPORTED = 3,
       ERR_NULL_PARAMETER = 4, ERR_IOCTL_VALUE_NOT_SUPPORTED = 5, ERR_FLAG_NOT_SUPPORTED = 6, ERR_FAILED = 7,
       ERR_DEVICE_NOT_CONNECTED = 8, ERR_TIMEOUT = 9, ERR_INVALID_MSG = 0xA, ERR_TIME_INTERVAL_NOT_SUPPORTED = 0xB,
       ERR_EXCEEDED_LIMIT = 0xC, ERR_INVALID_MSG_ID = 0xD, ERR_DEVICE_IN_USE = 0xE, ERR_IOCTL_ID_NOT_SUPPORTED = 0xF,
       ERR_BUFFER_EMPTY = 0x10, ERR_BUFFER_FULL = 0x11, ERR_PIN_NOT_SUPPORTED = 0x13, ERR_RESOURCE_CONFLICT = 0x14,
       ERR_MSG_PROTOCOL_ID = 0x15, ERR_INVALID_FILTER_ID = 0x16, ERR_NOT_UNIQUE = 0x18, ERR_BAUDRATE_NOT_SUPPORTED = 0x19,
       ERR_INVALID_DEVICE_ID = 0x1A, ERR_DEVICE_NOT_OPEN = 0x1B, ERR_NULL_REQUIRED = 0x1C, ERR_FILTER_TYPE_NOT_SUPPORTED = 0x1D,
       ERR_IOCTL_PARAM_ID_NOT_SUPPORTED = 0x1E, ERR_PIN_IN_USE = 0x20, ERR_INIT_FAILED = 0x21, ERR_BUFFER_TOO_SMALL = 0x23,
       ERR_LOG_CHAN_NOT_ALLOWED = 0x24, ERR_SELECT_TYPE_NOT_SUPPORTED = 0x25, ERR_INVALID_CHANNEL_DESCRIPTOR = 0x27 };

enum { J1850VPW = 1, J1850PWM = 2, ISO9141 = 3, ISO14230 = 4, CAN = 5, J2610 = 7, ISO15765_LOGICAL = 0x200,
       FD_CAN = 0x8011, J1939_LOGICAL = 0x8200, TP2_0_LOGICAL = 0x8201 };
enum { GET_CONFIG = 1, SET_CONFIG = 2, READ_PIN_VOLTAGE = 3, FIVE_BAUD_INIT = 4, FAST_INIT = 5, CLEAR_TX_QUEUE = 7,
       CLEAR_RX_QUEUE = 8, CLEAR_PERIODIC_MSGS = 9, CLEAR_MSG_FILTERS = 0xA, CLEAR_FUNCT_MSG_LOOKUP_TABLE = 0xB,
       ADD_TO_FUNCT_MSG_LOOKUP_TABLE = 0xC, DELETE_FROM_FUNCT_MSG_LOOKUP_TABLE = 0xD, READ_PROG_VOLTAGE = 0xE,
       GET_DEVICE_INFO = 0x800C, GET_PROTOCOL_INFO = 0x800D, GET_RESOURCE_INFO = 0x8010, ETH_ACTIVATION_PULLUP = 0x8022 };
/* Configuration parameter ids, as the tool numbers them. */
enum { DATA_RATE = 1, NODE_ADDRESS = 4, NETWORK_LINE = 5, P1_MAX = 7, P3_MIN = 0xA, P4_MIN = 0xC, W1_MAX = 0xE,
       W2_MAX = 0xF, W3_MAX = 0x10, W4_MIN = 0x11, W5_MIN = 0x12, TIDLE = 0x13, TINIL = 0x14, TWUP = 0x15, PARITY = 0x16,
       W0_MIN = 0x19, ISO15765_BS = 0x1E, ISO15765_STMIN = 0x1F, DATA_BITS = 0x20, FIVE_BAUD_MOD = 0x21, BS_TX = 0x22,
       STMIN_TX = 0x23, ISO15765_WAIT_LIMIT = 0x25, ISO15765_PAD_VALUE = 0x27, ECHO_PHYSICAL_CHANNEL_TX = 0x28,
       FD_CAN_DATA_PHASE_RATE = 0x37, HS_CAN_TERMINATION = 0x39 };

#define TX_MSG_TYPE 0x1
#define J1962 1
#define MAX_PHYS 4
#define MAX_LOG 10
#define MAX_FILTERS 10
#define MAX_PERIODIC 10
#define MAX_PARAMS 24
#define QUEUE_LEN 256
#define MAX_DATA 4128
#define SHORT_TO_GROUND 0xFFFFFFFEu
#define PIN_OFF 0xFFFFFFFFu

typedef struct { u32 prot, handle, rxStatus, txFlags, ts, len, extra; unsigned char data[MAX_DATA]; } Msg;
typedef struct { int used; u32 type, len; unsigned char mask[12], pattern[12]; } Filter;
typedef struct { int used; u32 interval; long long due; Msg msg; } Periodic;
typedef struct { u32 id, value; } Param;

typedef struct Channel {
    int used, logical;
    u32 id, protocol, flags, baud, pins[4], npins;
    struct Channel *parent;
    Param params[MAX_PARAMS]; int nparams;
    Msg *queue; int qHead, qCount;
    Filter filters[MAX_FILTERS];
    Periodic periodic[MAX_PERIODIC];
    unsigned char funct[32]; int nfunct;
    unsigned char localAddr[5], remoteAddr[5];
} Channel;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_cond_t arrived = PTHREAD_COND_INITIALIZER;
static char lastError[80];
static int isOpen, scanLeft, periodicRunning;
static pthread_t periodicThread;
static const u32 deviceId = 1;
static long long openedAt;
static Channel phys[MAX_PHYS], logs[MAX_PHYS][MAX_LOG];
static u32 progPin, progVoltage;   /* the one pin holding a voltage or a short, 0 for none */
static u32 pullup = PIN_OFF;

static long fail(long code, const char *fmt, ...)
{
    va_list ap;
    va_start(ap, fmt);
    vsnprintf(lastError, sizeof lastError, fmt, ap);
    va_end(ap);
    return code;
}

static const char *deviceName(void) { const char *n = getenv("J2534SIM_NAME"); return n && *n ? n : "J2534 Simulator"; }
static u32 envU32(const char *name, u32 def) { const char *v = getenv(name); return v && *v ? (u32)strtoul(v, 0, 0) : def; }
static long long nowUs(void) { struct timeval tv; gettimeofday(&tv, 0); return tv.tv_sec * 1000000LL + tv.tv_usec; }

static Channel *channelById(u32 id)
{
    for (int p = 0; p < MAX_PHYS; p++) {
        if (phys[p].used && phys[p].id == id) return &phys[p];
        for (int l = 0; l < MAX_LOG; l++) if (logs[p][l].used && logs[p][l].id == id) return &logs[p][l];
    }
    return 0;
}

static Param *param(Channel *c, u32 id)
{
    for (int i = 0; i < c->nparams; i++) if (c->params[i].id == id) return &c->params[i];
    return 0;
}

static void addParams(Channel *c, const u32 *pairs, int n)
{
    for (int i = 0; i < n; i += 2) { c->params[c->nparams].id = pairs[i]; c->params[c->nparams++].value = pairs[i + 1]; }
}

/* The parameters each protocol knows, with their starting values. */
static void initParams(Channel *c)
{
    static const u32 pwm[] = { NODE_ADDRESS, 0xF1, NETWORK_LINE, 0 };
    static const u32 iso[] = { P1_MAX, 40, P3_MIN, 110, P4_MIN, 10, W0_MIN, 300, W1_MAX, 300, W2_MAX, 20, W3_MAX, 20,
                               W4_MIN, 50, W5_MIN, 300, TIDLE, 300, TINIL, 25, TWUP, 50, PARITY, 0, DATA_BITS, 0, FIVE_BAUD_MOD, 0 };
    static const u32 fd[] = { FD_CAN_DATA_PHASE_RATE, 2000000, HS_CAN_TERMINATION, 0 };
    static const u32 iso15765[] = { ISO15765_BS, 0, ISO15765_STMIN, 0, BS_TX, 0xFFFF, STMIN_TX, 0xFFFF, ISO15765_WAIT_LIMIT, 0,
                                    ISO15765_PAD_VALUE, 0 };
    c->nparams = 0;
    if (!c->logical) { u32 common[] = { DATA_RATE, c->baud, ECHO_PHYSICAL_CHANNEL_TX, 0 }; addParams(c, common, 4); }
    if (c->protocol == J1850PWM) addParams(c, pwm, 4);
    if (c->protocol == ISO9141 || c->protocol == ISO14230) addParams(c, iso, 32);
    if (c->protocol == FD_CAN) addParams(c, fd, 4);
    if (c->protocol == ISO15765_LOGICAL) addParams(c, iso15765, 12);
}

static int passes(Channel *c, const Msg *m)
{
    int pass = 0;
    for (int i = 0; i < MAX_FILTERS; i++) {
        Filter *f = &c->filters[i];
        if (!f->used || m->len < f->len) continue;
        int match = 1;
        for (u32 b = 0; b < f->len; b++) if ((m->data[b] & f->mask[b]) != (f->pattern[b] & f->mask[b])) match = 0;
        if (match && f->type == 2) return 0;
        if (match && f->type == 1) pass = 1;
    }
    return pass;
}

static void receive(Channel *c, const Msg *m)
{
    if (!passes(c, m)) return;
    if (c->qCount == QUEUE_LEN) { c->qHead = (c->qHead + 1) % QUEUE_LEN; c->qCount--; }
    c->queue[(c->qHead + c->qCount) % QUEUE_LEN] = *m;
    c->qCount++;
    pthread_cond_broadcast(&arrived);
}

/* Sends at once; with echo on, the message comes back as TX_MSG_TYPE. */
static void transmit(Channel *c, const Msg *m)
{
    Channel *phy = c->logical ? c->parent : c;
    Param *echo = param(phy, ECHO_PHYSICAL_CHANNEL_TX);
    if (echo && echo->value == 1) {
        Msg e = *m;
        e.rxStatus = TX_MSG_TYPE;
        e.ts = (u32)(nowUs() - openedAt);
        receive(c, &e);
    }
}

static long toMsg(Channel *c, const PASSTHRU_MSG *p, Msg *m)
{
    if (!p) return fail(ERR_NULL_PARAMETER, "The message is NULL");
    if (p->ProtocolID != c->protocol) return fail(ERR_MSG_PROTOCOL_ID, "Message protocol 0x%X is not the channel's 0x%X", p->ProtocolID, c->protocol);
    if (p->DataLength > MAX_DATA || (p->DataLength && !p->DataBuffer)) return fail(ERR_INVALID_MSG, "Invalid message length %u", p->DataLength);
    if ((c->protocol == CAN || c->protocol == FD_CAN) && (p->DataLength < 4 || p->DataLength > (c->protocol == CAN ? 12u : 68u)))
        return fail(ERR_INVALID_MSG, "A CAN message takes 4 ID bytes and up to %d data bytes, not %u bytes", c->protocol == CAN ? 8 : 64, p->DataLength);
    if (c->protocol == ISO15765_LOGICAL && p->DataLength < 4) return fail(ERR_INVALID_MSG, "An ISO 15765 message needs its 4 ID bytes");
    memset(m, 0, sizeof *m - MAX_DATA);
    m->prot = p->ProtocolID; m->handle = p->MsgHandle; m->txFlags = p->TxFlags; m->len = p->DataLength; m->extra = p->DataLength;
    if (p->DataLength) memcpy(m->data, p->DataBuffer, p->DataLength);
    return NOERR;
}

static long fromMsg(const Msg *m, PASSTHRU_MSG *p)
{
    if (p->DataBufferSize < m->len || (m->len && !p->DataBuffer)) return fail(ERR_BUFFER_TOO_SMALL, "The buffer holds %u bytes, the message %u", p->DataBufferSize, m->len);
    p->ProtocolID = m->prot; p->MsgHandle = m->handle; p->RxStatus = m->rxStatus; p->TxFlags = m->txFlags;
    p->Timestamp = m->ts; p->DataLength = m->len; p->ExtraDataIndex = m->extra;
    if (m->len) memcpy(p->DataBuffer, m->data, m->len);
    return NOERR;
}

static void *periodicLoop(void *arg)
{
    (void)arg;
    while (1) {
        pthread_mutex_lock(&lock);
        if (!periodicRunning) { pthread_mutex_unlock(&lock); return 0; }
        long long now = nowUs();
        for (int p = 0; p < MAX_PHYS; p++)
            for (int l = -1; l < MAX_LOG; l++) {
                Channel *c = l < 0 ? &phys[p] : &logs[p][l];
                if (!c->used) continue;
                for (int i = 0; i < MAX_PERIODIC; i++)
                    if (c->periodic[i].used && now >= c->periodic[i].due) {
                        transmit(c, &c->periodic[i].msg);
                        c->periodic[i].due = now + c->periodic[i].interval * 1000LL;
                    }
            }
        pthread_mutex_unlock(&lock);
        usleep(1000);
    }
}

static void dropChannel(Channel *c)
{
    free(c->queue);
    memset(c, 0, sizeof *c);
}

#define LOCKED(body) do { pthread_mutex_lock(&lock); long r_ = (body); pthread_mutex_unlock(&lock); return r_; } while (0)
#define CHANNEL(c, id) Channel *c = channelById(id); \
    if (!isOpen) return fail(ERR_DEVICE_NOT_OPEN, "The device is not open"); \
    if (!c) return fail(ERR_INVALID_CHANNEL_ID, "Channel %u is not connected", id)

long PassThruScanForDevices(u32 *count)
{
    if (!count) return fail(ERR_NULL_PARAMETER, "pDeviceCount is NULL");
    *count = 1; scanLeft = 1;
    return NOERR;
}

long PassThruGetNextDevice(SDEVICE *d)
{
    if (!d) return fail(ERR_NULL_PARAMETER, "psDevice is NULL");
    if (!scanLeft) return fail(ERR_EXCEEDED_LIMIT, "No more devices; call PassThruScanForDevices first");
    scanLeft = 0;
    memset(d, 0, sizeof *d);
    snprintf(d->DeviceName, sizeof d->DeviceName, "%s", deviceName());
    d->DeviceAvailable = isOpen ? 2 : 1;
    d->DeviceDLLFWStatus = 1;
    d->DeviceConnectMedia = 2;
    d->DeviceConnectSpeed = d->DeviceSignalQuality = d->DeviceSignalStrength = 0xFFFFFFFF;
    return NOERR;
}

static long doOpen(const char *name, u32 *id)
{
    if (!id) return fail(ERR_NULL_PARAMETER, "pDeviceID is NULL");
    if (name && (!strncmp(name, "J2534-1:", 8) || !strncmp(name, "J2534-2:", 8))) name += 8;
    if (name && strcmp(name, deviceName())) return fail(ERR_DEVICE_NOT_CONNECTED, "No device named '%s' is connected", name);
    if (isOpen) return fail(ERR_DEVICE_IN_USE, "The device is already open");
    isOpen = 1; openedAt = nowUs(); progPin = 0; progVoltage = 0; pullup = PIN_OFF;
    periodicRunning = 1;
    pthread_create(&periodicThread, 0, periodicLoop, 0);
    *id = deviceId;
    return NOERR;
}
long PassThruOpen(const char *name, u32 *id) { LOCKED(doOpen(name, id)); }

long PassThruClose(u32 id)
{
    pthread_mutex_lock(&lock);
    if (!isOpen || id != deviceId) { pthread_mutex_unlock(&lock); return fail(ERR_INVALID_DEVICE_ID, "Device %u is not open", id); }
    periodicRunning = 0;
    pthread_mutex_unlock(&lock);
    pthread_join(periodicThread, 0);
    pthread_mutex_lock(&lock);
    for (int p = 0; p < MAX_PHYS; p++) { for (int l = 0; l < MAX_LOG; l++) dropChannel(&logs[p][l]); dropChannel(&phys[p]); }
    isOpen = 0;
    pthread_mutex_unlock(&lock);
    return NOERR;
}

static int baudOk(u32 prot, u32 baud)
{
    switch (prot) {
    case J1850VPW: return baud == 10400 || baud == 41600;
    case J1850PWM: return baud == 41600 || baud == 83300;
    case ISO9141: case ISO14230: return baud >= 4800 && baud <= 115200;
    case CAN: case FD_CAN: return baud == 125000 || baud == 250000 || baud == 500000 || baud == 1000000;
    case J2610: return baud == 7812 || baud == 7813 || baud == 62500;
    }
    return 0;
}

static u32 allowedFlags(u32 prot)
{
    switch (prot) {
    case CAN: case FD_CAN: return 0x100 | 0x800;          /* CAN_29BIT_ID, CAN_ID_BOTH */
    case ISO9141: case ISO14230: return 0x1 | 0x200 | 0x1000; /* FULL_DUPLEX, CHECKSUM_DISABLED, K_LINE_ONLY */
    }
    return 0;
}

static long doConnect(u32 dev, u32 prot, u32 flags, u32 baud, RESOURCE_STRUCT rs, u32 *chanId)
{
    if (!isOpen || dev != deviceId) return fail(ERR_INVALID_DEVICE_ID, "Device %u is not open", dev);
    if (!chanId) return fail(ERR_NULL_PARAMETER, "pChannelID is NULL");
    if (!baudOk(prot, 125000) && !baudOk(prot, 10400) && !baudOk(prot, 41600) && !baudOk(prot, 7812))
        return fail(ERR_PROTOCOL_ID_NOT_SUPPORTED, "Protocol 0x%X is not a physical protocol of this device", prot);
    if (!baudOk(prot, baud)) return fail(ERR_BAUDRATE_NOT_SUPPORTED, "Baud rate %u is not supported for protocol 0x%X", baud, prot);
    if (flags & ~allowedFlags(prot)) return fail(ERR_FLAG_NOT_SUPPORTED, "Connect flags 0x%08X are not supported for protocol 0x%X", flags, prot);
    if (rs.Connector != J1962) return fail(ERR_RESOURCE_CONFLICT, "Only the J1962 connector is served, not 0x%X", rs.Connector);
    if (rs.NumOfResources == 0 || rs.NumOfResources > 4 || !rs.ResourceListPtr) return fail(ERR_PIN_NOT_SUPPORTED, "1 to 4 pins are needed, not %u", rs.NumOfResources);
    int slot = -1;
    for (int p = MAX_PHYS - 1; p >= 0; p--) if (!phys[p].used) slot = p;
    if (slot < 0) return fail(ERR_EXCEEDED_LIMIT, "All %d physical channels are in use", MAX_PHYS);
    for (u32 i = 0; i < rs.NumOfResources; i++) {
        u32 pin = rs.ResourceListPtr[i];
        if (pin < 1 || pin > 16 || pin == 4 || pin == 5) return fail(ERR_PIN_NOT_SUPPORTED, "Pin %u can't carry a protocol", pin);
        for (int p = 0; p < MAX_PHYS; p++)
            for (u32 j = 0; phys[p].used && j < phys[p].npins; j++)
                if (phys[p].pins[j] == pin) return fail(ERR_PIN_IN_USE, "Pin %u is in use by channel %u", pin, phys[p].id);
    }
    Channel *c = &phys[slot];
    memset(c, 0, sizeof *c);
    c->used = 1; c->id = slot + 11; c->protocol = prot; c->flags = flags; c->baud = baud; c->npins = rs.NumOfResources;
    memcpy(c->pins, rs.ResourceListPtr, rs.NumOfResources * sizeof(u32));
    c->queue = calloc(QUEUE_LEN, sizeof(Msg));
    initParams(c);
    *chanId = c->id;
    return NOERR;
}
long PassThruConnect(u32 dev, u32 prot, u32 flags, u32 baud, RESOURCE_STRUCT rs, u32 *chanId) { LOCKED(doConnect(dev, prot, flags, baud, rs, chanId)); }

static long doDisconnect(u32 id, int logical)
{
    CHANNEL(c, id);
    if (c->logical != logical) return fail(ERR_INVALID_CHANNEL_ID, "Channel %u is not a %s channel", id, logical ? "logical" : "physical");
    if (!logical) for (int l = 0; l < MAX_LOG; l++) dropChannel(&logs[c - phys][l]);
    dropChannel(c);
    return NOERR;
}
long PassThruDisconnect(u32 id) { LOCKED(doDisconnect(id, 0)); }
long PassThruLogicalDisconnect(u32 id) { LOCKED(doDisconnect(id, 1)); }

static long doLogicalConnect(u32 physId, u32 prot, u32 flags, void *desc, u32 *chanId)
{
    CHANNEL(p, physId);
    if (!chanId) return fail(ERR_NULL_PARAMETER, "pChannelID is NULL");
    if (p->logical) return fail(ERR_LOG_CHAN_NOT_ALLOWED, "Channel %u is itself logical", physId);
    int onCan = p->protocol == CAN, onFd = p->protocol == FD_CAN;
    if (!((prot == ISO15765_LOGICAL && (onCan || onFd)) || ((prot == J1939_LOGICAL || prot == TP2_0_LOGICAL) && onCan)))
        return fail(ERR_LOG_CHAN_NOT_ALLOWED, "Logical protocol 0x%X is not allowed on protocol 0x%X", prot, p->protocol);
    /* FULL_DUPLEX and ISO15765_ON_J1939 for ISO 15765, RECEIVE_BROADCAST for J1939 and TP2.0 */
    if (flags & ~(prot == ISO15765_LOGICAL ? 0x20001u : 0x10000u))
        return fail(ERR_FLAG_NOT_SUPPORTED, "Logical connect flags 0x%08X are not supported for protocol 0x%X", flags, prot);
    Channel *siblings = logs[p - phys];
    ISO15765_CHANNEL_DESCRIPTOR *d = desc;
    if (prot == ISO15765_LOGICAL) {
        if (!d) return fail(ERR_NULL_PARAMETER, "An ISO 15765 channel needs its channel descriptor");
        for (int l = 0; l < MAX_LOG; l++)
            if (siblings[l].used && siblings[l].protocol == ISO15765_LOGICAL &&
                (!memcmp(siblings[l].localAddr, d->LocalAddress, 5) || !memcmp(siblings[l].remoteAddr, d->RemoteAddress, 5)))
                return fail(ERR_NOT_UNIQUE, "Channel %u already uses these addresses", siblings[l].id);
    } else if (desc) return fail(ERR_NULL_REQUIRED, "Protocol 0x%X takes no channel descriptor", prot);
    int slot = -1;
    for (int l = MAX_LOG - 1; l >= 0; l--) if (!siblings[l].used) slot = l;
    if (slot < 0) return fail(ERR_EXCEEDED_LIMIT, "All %d logical channels of channel %u are in use", MAX_LOG, physId);
    Channel *c = &siblings[slot];
    memset(c, 0, sizeof *c);
    c->used = 1; c->logical = 1; c->parent = p; c->protocol = prot; c->flags = flags;
    c->id = 100 + (u32)(p - phys) * MAX_LOG + slot;
    if (d) { memcpy(c->localAddr, d->LocalAddress, 5); memcpy(c->remoteAddr, d->RemoteAddress, 5); }
    c->queue = calloc(QUEUE_LEN, sizeof(Msg));
    initParams(c);
    *chanId = c->id;
    return NOERR;
}
long PassThruLogicalConnect(u32 physId, u32 prot, u32 flags, void *desc, u32 *chanId) { LOCKED(doLogicalConnect(physId, prot, flags, desc, chanId)); }

static int readyCount(SCHANNELSET *s, u32 *ready)
{
    int n = 0;
    for (u32 i = 0; i < s->ChannelCount; i++) {
        Channel *c = channelById(s->ChannelList[i]);
        if (c && c->qCount > 0) ready[n++] = s->ChannelList[i];
    }
    return n;
}

static void deadline(struct timespec *ts, u32 ms)
{
    clock_gettime(CLOCK_REALTIME, ts);
    ts->tv_sec += ms / 1000; ts->tv_nsec += (ms % 1000) * 1000000L;
    if (ts->tv_nsec >= 1000000000L) { ts->tv_sec++; ts->tv_nsec -= 1000000000L; }
}

static long doSelect(SCHANNELSET *s, u32 type, u32 timeout)
{
    if (!isOpen) return fail(ERR_DEVICE_NOT_OPEN, "The device is not open");
    if (!s || (s->ChannelCount && !s->ChannelList)) return fail(ERR_NULL_PARAMETER, "ChannelSetPtr is NULL");
    if (type != 1) return fail(ERR_SELECT_TYPE_NOT_SUPPORTED, "Select type %u is not supported", type);
    if (s->ChannelThreshold > s->ChannelCount) return fail(ERR_EXCEEDED_LIMIT, "The threshold %u is above the %u channels listed", s->ChannelThreshold, s->ChannelCount);
    for (u32 i = 0; i < s->ChannelCount; i++)
        if (!channelById(s->ChannelList[i])) return fail(ERR_INVALID_CHANNEL_ID, "Channel %u is not connected", s->ChannelList[i]);
    u32 ready[MAX_PHYS * (MAX_LOG + 1)];
    struct timespec until;
    deadline(&until, timeout);
    int n = readyCount(s, ready);
    while ((u32)n < s->ChannelThreshold && (u32)n < s->ChannelCount && s->ChannelThreshold &&
           pthread_cond_timedwait(&arrived, &lock, &until) == 0)
        n = readyCount(s, ready);
    n = readyCount(s, ready);
    memcpy(s->ChannelList, ready, n * sizeof(u32));
    s->ChannelCount = n;
    return (u32)n < s->ChannelThreshold ? fail(ERR_TIMEOUT, "Only %d channels hold messages", n) : NOERR;
}
long PassThruSelect(SCHANNELSET *s, u32 type, u32 timeout) { LOCKED(doSelect(s, type, timeout)); }

static long doReadMsgs(u32 id, PASSTHRU_MSG *msgs, u32 *num, u32 timeout)
{
    CHANNEL(c, id);
    if (!msgs || !num) return fail(ERR_NULL_PARAMETER, "pMsg or pNumMsgs is NULL");
    u32 want = *num, got = 0;
    struct timespec until;
    deadline(&until, timeout);
    while (got < want) {
        if (c->qCount == 0) {
            if (timeout == 0 || pthread_cond_timedwait(&arrived, &lock, &until) != 0) break;
            if (!c->used) break;
            continue;
        }
        long r = fromMsg(&c->queue[c->qHead], &msgs[got]);
        if (r) { *num = got; return r; }
        c->qHead = (c->qHead + 1) % QUEUE_LEN; c->qCount--; got++;
    }
    *num = got;
    if (got == 0) return fail(timeout ? ERR_TIMEOUT : ERR_BUFFER_EMPTY, "No messages were received");
    if (got < want && timeout) return fail(ERR_TIMEOUT, "Only %u of %u messages were received", got, want);
    return NOERR;
}
long PassThruReadMsgs(u32 id, PASSTHRU_MSG *msgs, u32 *num, u32 timeout) { LOCKED(doReadMsgs(id, msgs, num, timeout)); }

static long doQueueMsgs(u32 id, PASSTHRU_MSG *msgs, u32 *num)
{
    CHANNEL(c, id);
    if (!msgs || !num) return fail(ERR_NULL_PARAMETER, "pMsg or pNumMsgs is NULL");
    u32 want = *num;
    for (*num = 0; *num < want; (*num)++) {
        Msg m;
        long r = toMsg(c, &msgs[*num], &m);
        if (r) return r;
        transmit(c, &m);
    }
    return NOERR;
}
long PassThruQueueMsgs(u32 id, PASSTHRU_MSG *msgs, u32 *num) { LOCKED(doQueueMsgs(id, msgs, num)); }

static long doStartPeriodic(u32 id, PASSTHRU_MSG *msg, u32 *msgId, u32 interval)
{
    CHANNEL(c, id);
    if (!msgId) return fail(ERR_NULL_PARAMETER, "pMsgID is NULL");
    if (interval < 5 || interval > 65535) return fail(ERR_TIME_INTERVAL_NOT_SUPPORTED, "Interval %u ms is outside 5 to 65535", interval);
    int slot = -1;
    for (int i = MAX_PERIODIC - 1; i >= 0; i--) if (!c->periodic[i].used) slot = i;
    if (slot < 0) return fail(ERR_EXCEEDED_LIMIT, "All %d periodic messages are in use", MAX_PERIODIC);
    long r = toMsg(c, msg, &c->periodic[slot].msg);
    if (r) return r;
    c->periodic[slot].used = 1; c->periodic[slot].interval = interval; c->periodic[slot].due = nowUs();
    *msgId = slot + 1;
    return NOERR;
}
long PassThruStartPeriodicMsg(u32 id, PASSTHRU_MSG *msg, u32 *msgId, u32 interval) { LOCKED(doStartPeriodic(id, msg, msgId, interval)); }

static long doStopPeriodic(u32 id, u32 msgId)
{
    CHANNEL(c, id);
    if (msgId < 1 || msgId > MAX_PERIODIC || !c->periodic[msgId - 1].used) return fail(ERR_INVALID_MSG_ID, "No periodic message %u", msgId);
    c->periodic[msgId - 1].used = 0;
    return NOERR;
}
long PassThruStopPeriodicMsg(u32 id, u32 msgId) { LOCKED(doStopPeriodic(id, msgId)); }

static long doStartFilter(u32 id, u32 type, PASSTHRU_MSG *mask, PASSTHRU_MSG *pattern, u32 *filterId)
{
    CHANNEL(c, id);
    if (!mask || !pattern || !filterId) return fail(ERR_NULL_PARAMETER, "A filter message or pFilterID is NULL");
    if (type != 1 && type != 2) return fail(ERR_FILTER_TYPE_NOT_SUPPORTED, "Filter type %u is not supported", type);
    if (mask->DataLength != pattern->DataLength || mask->DataLength > 12) return fail(ERR_INVALID_MSG, "Mask and pattern must be of one length, at most 12 bytes");
    int slot = -1;
    for (int i = MAX_FILTERS - 1; i >= 0; i--) if (!c->filters[i].used) slot = i;
    if (slot < 0) return fail(ERR_EXCEEDED_LIMIT, "All %d filters are in use", MAX_FILTERS);
    Filter *f = &c->filters[slot];
    f->used = 1; f->type = type; f->len = mask->DataLength;
    memcpy(f->mask, mask->DataBuffer, f->len); memcpy(f->pattern, pattern->DataBuffer, f->len);
    *filterId = slot + 1;
    return NOERR;
}
long PassThruStartMsgFilter(u32 id, u32 type, PASSTHRU_MSG *mask, PASSTHRU_MSG *pattern, u32 *filterId) { LOCKED(doStartFilter(id, type, mask, pattern, filterId)); }

static long doStopFilter(u32 id, u32 filterId)
{
    CHANNEL(c, id);
    if (filterId < 1 || filterId > MAX_FILTERS || !c->filters[filterId - 1].used) return fail(ERR_INVALID_FILTER_ID, "No filter %u", filterId);
    c->filters[filterId - 1].used = 0;
    return NOERR;
}
long PassThruStopMsgFilter(u32 id, u32 filterId) { LOCKED(doStopFilter(id, filterId)); }

static int progCapable(u32 pin) { return pin == 6 || pin == 8 || pin == 9 || pin == 11 || pin == 12 || pin == 13 || pin == 14; }

/* One pin at a time holds a voltage or the short; setting another moves it there. */
static long doSetProgrammingVoltage(u32 dev, RESOURCE_STRUCT rs, u32 voltage)
{
    if (!isOpen || dev != deviceId) return fail(ERR_INVALID_DEVICE_ID, "Device %u is not open", dev);
    if (rs.Connector != J1962 || rs.NumOfResources != 1 || !rs.ResourceListPtr) return fail(ERR_PIN_NOT_SUPPORTED, "Give one pin of the J1962 connector");
    u32 pin = rs.ResourceListPtr[0];
    if (voltage == PIN_OFF) {
        if (pin < 1 || pin > 16) return fail(ERR_PIN_NOT_SUPPORTED, "There is no pin %u", pin);
        if (progPin == pin) { progPin = 0; progVoltage = 0; }
        return NOERR;
    }
    if (voltage == SHORT_TO_GROUND) {
        if (pin != 15) return fail(ERR_PIN_NOT_SUPPORTED, "Only pin 15 can be shorted to ground, not pin %u", pin);
    } else {
        if (!progCapable(pin)) return fail(ERR_PIN_NOT_SUPPORTED, "Pin %u can't take a programming voltage", pin);
        if (voltage < 5000 || voltage > 20000) return fail(ERR_NOT_SUPPORTED, "%u mV is outside 5000 to 20000 mV", voltage);
    }
    progPin = pin; progVoltage = voltage;
    return NOERR;
}
long PassThruSetProgrammingVoltage(u32 dev, RESOURCE_STRUCT rs, u32 voltage) { LOCKED(doSetProgrammingVoltage(dev, rs, voltage)); }

long PassThruReadVersion(u32 dev, char *fw, char *dll, char *api)
{
    if (!isOpen || dev != deviceId) return fail(ERR_INVALID_DEVICE_ID, "Device %u is not open", dev);
    if (!fw || !dll || !api) return fail(ERR_NULL_PARAMETER, "A version buffer is NULL");
    strcpy(fw, "1.0.0"); strcpy(dll, "1.0.0"); strcpy(api, "05.00");
    return NOERR;
}

long PassThruGetLastError(char *description)
{
    if (!description) return ERR_NULL_PARAMETER;
    strcpy(description, lastError);
    return NOERR;
}

static u32 protocolSupported(u32 param)
{
    switch (param) {
    case 0x2: case 0x3: case 0x4: case 0x5: case 0x6: case 0x14: case 0x4C: return 1; /* PWM VPW 9141 14230 CAN J2610 FD_CAN */
    }
    return 0;
}

static long configIoctl(Channel *c, u32 ioctl, SCONFIG_LIST *list)
{
    if (!list || (list->NumOfParams && !list->ConfigPtr)) return fail(ERR_NULL_PARAMETER, "The config list is NULL");
    for (u32 i = 0; i < list->NumOfParams; i++)
        if (!param(c, list->ConfigPtr[i].Parameter))
            return fail(ERR_IOCTL_PARAM_ID_NOT_SUPPORTED, "Parameter 0x%X is not supported on channel %u", list->ConfigPtr[i].Parameter, c->id);
    for (u32 i = 0; i < list->NumOfParams; i++) {
        SCONFIG *s = &list->ConfigPtr[i];
        Param *p = param(c, s->Parameter);
        if (ioctl == GET_CONFIG) { s->Value = p->value; continue; }
        if (s->Parameter == ECHO_PHYSICAL_CHANNEL_TX && s->Value > 1) return fail(ERR_IOCTL_VALUE_NOT_SUPPORTED, "ECHO_PHYSICAL_CHANNEL_TX takes 0 or 1");
        if (s->Parameter == FD_CAN_DATA_PHASE_RATE && (s->Value < c->baud || s->Value > 8000000))
            return fail(ERR_IOCTL_VALUE_NOT_SUPPORTED, "Data phase rate %u is outside %u to 8000000", s->Value, c->baud);
        p->value = s->Value;
    }
    return NOERR;
}

static long channelIoctl(Channel *c, u32 ioctl, void *in, void *out)
{
    switch (ioctl) {
    case GET_CONFIG: case SET_CONFIG: return configIoctl(c, ioctl, in);
    case CLEAR_TX_QUEUE: return NOERR;   /* messages are sent as they are queued */
    case CLEAR_RX_QUEUE: c->qCount = 0; return NOERR;
    case CLEAR_PERIODIC_MSGS: memset(c->periodic, 0, sizeof c->periodic); return NOERR;
    case CLEAR_MSG_FILTERS: memset(c->filters, 0, sizeof c->filters); return NOERR;
    case FIVE_BAUD_INIT: {
        SBYTE_ARRAY *a = in, *k = out;
        if (c->protocol != ISO9141 && c->protocol != ISO14230) return fail(ERR_NOT_SUPPORTED, "5-baud init needs an ISO 9141 or ISO 14230 channel");
        if (!a || !k || a->NumOfBytes != 1 || !a->BytePtr || !k->BytePtr) return fail(ERR_NULL_PARAMETER, "Give one address byte and a key word buffer");
        u32 ecu = envU32("J2534SIM_ECU_ADDR", 0x33);
        if (a->BytePtr[0] != ecu) return fail(ERR_INIT_FAILED, "No ECU answered at address 0x%02X", a->BytePtr[0]);
        if (k->NumOfBytes < 2) return fail(ERR_BUFFER_TOO_SMALL, "The key words need 2 bytes");
        k->BytePtr[0] = c->protocol == ISO9141 ? 0x08 : 0xEF;
        k->BytePtr[1] = c->protocol == ISO9141 ? 0x08 : 0x8F;
        k->NumOfBytes = 2;
        return NOERR;
    }
    case FAST_INIT: {
        PASSTHRU_MSG *req = in, *resp = out;
        if (c->protocol != ISO14230) return fail(ERR_NOT_SUPPORTED, "Fast init needs an ISO 14230 channel");
        if (!req || req->DataLength < 4 || !req->DataBuffer) return fail(ERR_INVALID_MSG, "The request needs format, target, source and service bytes");
        if (req->DataBuffer[1] != envU32("J2534SIM_ECU_ADDR", 0x33)) return fail(ERR_INIT_FAILED, "No ECU answered at address 0x%02X", req->DataBuffer[1]);
        if (!resp) return NOERR;
        Msg m;
        memset(&m, 0, sizeof m - MAX_DATA);
        m.prot = c->protocol; m.len = m.extra = 4;
        m.data[0] = (req->DataBuffer[0] & 0xC0) | 1;
        m.data[1] = req->DataBuffer[2];
        m.data[2] = req->DataBuffer[1];
        m.data[3] = req->DataBuffer[3] + 0x40;
        m.ts = (u32)(nowUs() - openedAt);
        return fromMsg(&m, resp);
    }
    case ADD_TO_FUNCT_MSG_LOOKUP_TABLE: case DELETE_FROM_FUNCT_MSG_LOOKUP_TABLE: case CLEAR_FUNCT_MSG_LOOKUP_TABLE: {
        SBYTE_ARRAY *a = in;
        if (c->protocol != J1850PWM) return fail(ERR_NOT_SUPPORTED, "The functional lookup table is J1850PWM's");
        if (ioctl == CLEAR_FUNCT_MSG_LOOKUP_TABLE) { c->nfunct = 0; return NOERR; }
        if (!a || (a->NumOfBytes && !a->BytePtr)) return fail(ERR_NULL_PARAMETER, "The address list is NULL");
        for (u32 i = 0; i < a->NumOfBytes; i++) {
            int at = -1;
            for (int j = 0; j < c->nfunct; j++) if (c->funct[j] == a->BytePtr[i]) at = j;
            if (ioctl == DELETE_FROM_FUNCT_MSG_LOOKUP_TABLE) {
                if (at >= 0) c->funct[at] = c->funct[--c->nfunct];
            } else if (at < 0) {
                if (c->nfunct == 32) return fail(ERR_EXCEEDED_LIMIT, "The lookup table holds 32 addresses");
                c->funct[c->nfunct++] = a->BytePtr[i];
            }
        }
        return NOERR;
    }
    }
    return fail(ERR_IOCTL_ID_NOT_SUPPORTED, "Ioctl 0x%X is not supported on a channel", ioctl);
}

static long paramList(SPARAM_LIST *l, u32 protocol, int device)
{
    if (!l || (l->NumOfParameters && !l->SParamPtr)) return fail(ERR_NULL_PARAMETER, "The parameter list is NULL");
    for (u32 i = 0; i < l->NumOfParameters; i++) {
        SPARAM *p = &l->SParamPtr[i];
        if (device) {
            u32 serial = 0;
            for (const char *n = deviceName(); *n; n++) serial = serial * 31 + (unsigned char)*n;
            p->Value = p->Parameter == 1 ? serial % 1000000 : protocolSupported(p->Parameter);
        } else {
            p->Value = (p->Parameter == 0x30 && (protocol == CAN || protocol == FD_CAN)) ||
                       ((p->Parameter == 0x36 || p->Parameter == 0x3F) && protocol == CAN);
        }
        p->Supported = p->Value ? 1 : 0;
    }
    return NOERR;
}

static long deviceIoctl(u32 ioctl, void *in, void *out)
{
    switch (ioctl) {
    case GET_DEVICE_INFO: return paramList(out, 0, 1);
    case GET_PROTOCOL_INFO: {
        if (!in) return fail(ERR_NULL_PARAMETER, "The protocol is NULL");
        u32 prot = *(u32 *)in;
        if (prot != CAN && prot != FD_CAN && !baudOk(prot, 10400) && !baudOk(prot, 41600) && !baudOk(prot, 7812))
            return fail(ERR_PROTOCOL_ID_NOT_SUPPORTED, "Protocol 0x%X is not supported", prot);
        return paramList(out, prot, 0);
    }
    case GET_RESOURCE_INFO: {
        SRESOURCE_SUPPORTED *r = out;
        if (!in || !r || (r->ResourceStruct.NumOfResources && !r->ResourceStruct.ResourceListPtr)) return fail(ERR_NULL_PARAMETER, "The resource is NULL");
        u32 type = *(u32 *)in, ok = r->ResourceStruct.Connector == J1962;
        for (u32 i = 0; i < r->ResourceStruct.NumOfResources; i++) {
            u32 pin = r->ResourceStruct.ResourceListPtr[i];
            if (type == 2) ok = ok && pin == 15;
            else if (type == 3) ok = ok && progCapable(pin);
            else ok = ok && pin >= 1 && pin <= 16 && pin != 4 && pin != 5;
        }
        r->Supported = ok;
        return NOERR;
    }
    case READ_PIN_VOLTAGE: {
        RESOURCE_STRUCT *rs = in;
        if (!rs || !out || !rs->ResourceListPtr || rs->NumOfResources != 1) return fail(ERR_NULL_PARAMETER, "Give one pin and a result");
        u32 pin = rs->ResourceListPtr[0];
        if (pin < 1 || pin > 16) return fail(ERR_PIN_NOT_SUPPORTED, "There is no pin %u", pin);
        /* Pins 1 and 3, and the pins of other connectors, have no voltage sense. */
        if (rs->Connector != J1962 || pin == 1 || pin == 3 || pin == 4 || pin == 5)
            return fail(ERR_IOCTL_VALUE_NOT_SUPPORTED, "Pin %u of connector 0x%X is not read", pin, rs->Connector);
        *(u32 *)out = pin == 16 ? envU32("J2534SIM_VBATT_MV", 12600) : (pin == progPin && progVoltage != SHORT_TO_GROUND ? progVoltage : 0);
        return NOERR;
    }
    case READ_PROG_VOLTAGE:
        if (!out) return fail(ERR_NULL_PARAMETER, "The result is NULL");
        *(u32 *)out = progPin && progVoltage != SHORT_TO_GROUND ? progVoltage : 0;
        return NOERR;
    case ETH_ACTIVATION_PULLUP: {
        if (!in) return fail(ERR_NULL_PARAMETER, "The pull-up is NULL");
        u32 v = *(u32 *)in;
        if (v != PIN_OFF && v != 510 && v != 1000 && v != 4700) return fail(ERR_IOCTL_VALUE_NOT_SUPPORTED, "Pull-up %u is not one of off, 510, 1000, 4700", v);
        pullup = v;
        return NOERR;
    }
    }
    return fail(ERR_IOCTL_ID_NOT_SUPPORTED, "Ioctl 0x%X is not supported on the device", ioctl);
}

static long doIoctl(u32 target, u32 ioctl, void *in, void *out)
{
    if (!isOpen) return fail(ERR_DEVICE_NOT_OPEN, "The device is not open");
    if (target == deviceId)
        return deviceIoctl(ioctl, in, out);
    Channel *c = channelById(target);
    if (!c) return fail(ERR_INVALID_CHANNEL_ID, "Channel %u is not connected", target);
    return channelIoctl(c, ioctl, in, out);
}
long PassThruIoctl(u32 target, u32 ioctl, void *in, void *out) { LOCKED(doIoctl(target, ioctl, in, out)); }
