/* Stand-in for the Windows loader calls (kernel32 LoadLibrary, GetProcAddress, FreeLibrary)
 * that the tool uses to load a J2534 driver. Under Mono, kernel32.dll imports resolve in the
 * runtime itself, so this library is given with LD_PRELOAD and serves them over dlopen. */
#include <dlfcn.h>

void *LoadLibraryA(const char *name) { return dlopen(name, RTLD_NOW | RTLD_LOCAL); }
void *LoadLibrary(const char *name) { return LoadLibraryA(name); }
void *GetProcAddress(void *module, const char *name) { return module ? dlsym(module, name) : 0; }
int FreeLibrary(void *module) { return module && dlclose(module) == 0; }
