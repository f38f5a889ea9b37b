/* Stand-in for the PCQNG device and its COM server, for running under Mono where there is no COM:
   CoCreateInstance makes a device kept in memory, whose IPCQNG calls act on its open state and mode. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef struct { uint32_t data1; uint16_t data2, data3; uint8_t data4[8]; } GUID;
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define E_FAIL ((HRESULT)0x80004005)
#define CLASS_E_CLASSNOTAVAILABLE ((HRESULT)0x80040111)

static const GUID CLSID_PCQNGClass = {0x59DA5E62, 0x69A4, 0x4505, {0xA9, 0xD0, 0xCA, 0xEE, 0x53, 0xC4, 0x9E, 0x07}};
static const GUID IID_IUnknown = {0, 0, 0, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID_IPCQNG = {0xC59FF083, 0xE24E, 0x4ACE, {0xA0, 0x4A, 0xCA, 0x51, 0xBE, 0x62, 0x6D, 0xFE}};

typedef struct { void **vtbl; int refs, open; float mode; } Device;

static HRESULT QueryInterface(Device *d, const GUID *iid, void **out) {
    if (memcmp(iid, &IID_IUnknown, sizeof(GUID)) && memcmp(iid, &IID_IPCQNG, sizeof(GUID))) {
        *out = NULL;
        return E_NOINTERFACE;
    }
    d->refs++;
    *out = d;
    return 0;
}
static uint32_t AddRef(Device *d) { return ++d->refs; }
static uint32_t Release(Device *d) {
    int refs = --d->refs;
    if (refs == 0) free(d);
    return refs;
}
static HRESULT NotImplemented(void) { return E_NOTIMPL; }
static HRESULT Open(Device *d) { d->open = 1; return 0; }
static HRESULT Close(Device *d) { if (!d->open) return E_FAIL; d->open = 0; return 0; }
static HRESULT GetMode(Device *d, float *mode) { if (!d->open) return E_FAIL; *mode = d->mode; return 0; }
static HRESULT SetMode(Device *d, float mode) { if (!d->open) return E_FAIL; d->mode = mode; return 0; }
static HRESULT Clear(Device *d) { return d->open ? 0 : E_FAIL; }
static HRESULT Reset(Device *d) { if (!d->open) return E_FAIL; d->mode = 0; return 0; }

static void *vtbl[] = {QueryInterface, AddRef, Release, NotImplemented, NotImplemented, NotImplemented,
                       NotImplemented, Open, Close, GetMode, SetMode, Clear, Reset};

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **out) {
    Device *d;
    HRESULT hr;
    *out = NULL;
    if (memcmp(clsid, &CLSID_PCQNGClass, sizeof(GUID))) return CLASS_E_CLASSNOTAVAILABLE;
    d = calloc(1, sizeof(Device));
    d->vtbl = vtbl;
    d->refs = 1;
    hr = QueryInterface(d, iid, out);
    Release(d);
    return hr;
}
