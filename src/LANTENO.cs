/*
 * Holds device-specific constant sets as nested enums, so code outside the class refers to them
 * through LANTENO, for example LANTENO.ConfigParamId, separate from any namespace-level type with
 * the same name. Members without an explicit value take the previous value plus one.
 */
namespace J2534_1Tool_0500
{
    using System.Windows.Forms;
    using System.Runtime.Remoting.Metadata.W3cXsd2001;

    public class LANTENO
    {
        #region DTAdap development ids
        public enum ConfigParamId
        {
            ISO15765_SIMULTANEOUS = 0x10000000,
            /// <summary>
            /// Implicitly 0x10000001; the next three follow up to 0x10000004.
            /// </summary>
            DT_ISO15765_PAD_BYTE,
            DT_FILTER_FREQ,
            DT_PARAM_RX_BUFFER_SIZE,
            DT_PARAM_TX_BUFFER_SIZE,
            /// <summary>
            /// Explicit values restart the numbering here.
            /// </summary>
            ADC_READINGS_PER_SECOND = 0x00010000,
            ADC_READINGS_PER_SAMPLE = 0x00020000,
        }

        public enum e_device_action : uint
        {
            DT_ACTIVATE = 0x13913453,
            DT_DEACTIVATE = 0x00,
            DT_ISACTIVATED_STATUS = 0x01,
            DT_RESET_DEVICE = 0x02,
            DT_DEACTIVATE_DT = 0x030004,
            DT_CHALLENGE = 0x08113453,
        }
        #endregion
        #region LanteNo device configuration entries
        public enum DeviceConfigParams
        {
            DC_NETWORK_TYPE = 0x030000,
            /// <summary>
            /// The entries after DC_NETWORK_TYPE count up by one, ending with DC_WEB_SERVER_ENABLE
            /// at 0x03000F.
            /// </summary>
            DC_FIXED_IP_ADDR,
            DC_NW_NET_MASK,
            DC_NW_GATEWAY,
            DC_NW_SERVER_IP_ADDR,
            DC_WIRELESS_NETWORK_TYPE,
            DC_WIRELESS_FIXED_IP_ADDR,
            DC_WIRELESS_NET_MASK,
            DC_WIRELESS_GATEWAY,
            DC_WIRELESS_MODE,
            DC_WIRELESS_CHANNEL,
            DC_WIRELESS_RATE,
            DC_FILE_SERVER_ENABLE,
            DC_TELNET_SERVER_ENABLE,
            DC_AUTO_RUN_ENABLE,
            DC_WEB_SERVER_ENABLE,
            DCBA_WIRELESS_ESSID = 0x030100,
            /// <summary>
            /// Implicitly 0x030101.
            /// </summary>
            DCBA_NETWORK_NAME
        }
        #endregion

        #region Miscellaneous ADC...etc implemented in/for DT Device

        public enum DtMiscActionId : uint
        {
            /// <summary>
            /// Each member has an explicit value, so reordering them does not change any value.
            /// </summary>
            DT_UPDATE_WIFI_MODULE = 0x00005362,
            DT_READ_ADC_PIN16     = 0x0006A6A1,
            DT_READ_ADC_12V       = 0x0006A6A4,
            DT_READ_ADC_PIN1      = 0x0006A6A6,
            DT_READ_ADC_TEMP      = 0x0006A6A8,
        }
        #endregion
    }
}
