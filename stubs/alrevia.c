/* A stand-in for the AlreVia ActiveX server and its device, for running the library on
 * Linux under Mono; not the real driver. Built into libole32.so, it exports the
 * CoCreateInstance that Mono calls for `new AlreViaClass()`, and answers ICADwin's vtable
 * from one simulated device that lives in this process and is shared by all objects. */
#include <ctype.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <uchar.h>
#include <unistd.h>

typedef int32_t HRESULT;
typedef char16_t *BSTR;
typedef struct { uint32_t a; uint16_t b, c; uint8_t d[8]; } GUID;
typedef struct { void **vtbl; uint32_t refs; } Obj;

#define S_OK 0
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define CLASS_E_CLASSNOTREGISTERED ((HRESULT)0x80040154)
#define FAIL(code) ((HRESULT)(0x80040000u | (code)))
#define NEED_BOOT if (!dev.booted) return FAIL(ERR_NOT_BOOTED)
#define RANGE(v, lo, hi, err) if ((v) < (lo) || (v) > (hi)) return FAIL(err)

static const GUID CLSID_AlreVia = {0xEFA1D451, 0x8143, 0x11D3, {0xA2, 0x0B, 0x00, 0x90, 0x27, 0x1D, 0xD4, 0xE5}};
static const GUID IID_ICADwin = {0x4BC55810, 0x8145, 0x11D3, {0xA2, 0x0B, 0x00, 0x90, 0x27, 0x1D, 0xD4, 0xE5}};
static const GUID IID_IUnknown = {0, 0, 0, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID_IDispatch = {0x00020400, 0, 0, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};

/* The simulated device's own configuration. */
#define DEVICE_NO 336
#define MEM_SIZE (64 * 1024 * 1024)
#define PROCESSES 10
#define PARS 80
#define DEFAULT_DELAY 1000

enum { ERR_NOT_BOOTED = 1, ERR_FILE, ERR_BOOT_FILE, ERR_PROCESS_NO, ERR_PROCESS_FILE, ERR_NOT_LOADED,
       ERR_RUNNING, ERR_INDEX, ERR_VALUE, ERR_UNKNOWN };
static const char16_t *const texts[][2] = {
    {u"No error", u"Kein Fehler"},
    {u"The device is not booted", u"Das Gerät ist nicht gebootet"},
    {u"File not found or cannot be opened", u"Datei nicht gefunden oder nicht zu öffnen"},
    {u"No known processor type in the boot file's name", u"Kein bekannter Prozessortyp im Namen der Boot-Datei"},
    {u"Process number outside 1-10", u"Prozessnummer außerhalb von 1-10"},
    {u"Not a process file: its extension must end in 1-9 or A", u"Keine Prozessdatei: ihre Endung muss auf 1-9 oder A enden"},
    {u"The process is not loaded", u"Der Prozess ist nicht geladen"},
    {u"The process is running", u"Der Prozess läuft"},
    {u"Index outside 1-80", u"Index außerhalb von 1-80"},
    {u"Value out of range", u"Wert außerhalb des Bereichs"},
    {u"Unknown error code", u"Unbekannter Fehlercode"},
};

static int language; /* 0 English, 1 German: the PC's setting, kept across Boot */
static struct {
    int booted, type;
    int loaded[PROCESSES + 1], running[PROCESSES + 1], delay[PROCESSES + 1];
    int32_t par[PARS + 1];
    float fpar[PARS + 1];
} dev;

/* A BSTR as Mono frees it: malloc'd, its length in bytes in the 4 bytes before it. */
static BSTR bstr(const char16_t *s, int n) {
    uint32_t *p = malloc(4 + 2 * n + 2);
    p[0] = 2 * n;
    memcpy(p + 1, s, 2 * n);
    ((char16_t *)(p + 1))[n] = 0;
    return (BSTR)(p + 1);
}

static int bstr_len(BSTR s) { return s ? ((uint32_t *)s)[-1] / 2 : 0; }

/* UTF-8 of a BSTR, for file names. */
static char *utf8(BSTR s, char *out, size_t size) {
    size_t n = 0;
    for (int i = 0, len = bstr_len(s); i < len && n + 5 < size; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < len && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c < 0x80) out[n++] = c;
        else if (c < 0x800) { out[n++] = 0xC0 | c >> 6; out[n++] = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { out[n++] = 0xE0 | c >> 12; out[n++] = 0x80 | (c >> 6 & 0x3F); out[n++] = 0x80 | (c & 0x3F); }
        else { out[n++] = 0xF0 | c >> 18; out[n++] = 0x80 | (c >> 12 & 0x3F); out[n++] = 0x80 | (c >> 6 & 0x3F); out[n++] = 0x80 | (c & 0x3F); }
    }
    out[n] = 0;
    return out;
}

static const char *base_name(const char *path) {
    const char *slash = strrchr(path, '/');
    return slash ? slash + 1 : path;
}

static HRESULT notimpl(void) { return E_NOTIMPL; }

/* System */
static HRESULT Boot(Obj *o, BSTR file) {
    char path[4096];
    memset(&dev, 0, sizeof dev); /* a failed Boot leaves the device unbooted */
    if (access(utf8(file, path, sizeof path), R_OK)) return FAIL(ERR_FILE);
    const char *name = base_name(path);
    while (*name && !isdigit((unsigned char)*name)) name++;
    int number = atoi(name), type = number == 9 ? 9 : number >= 10 && number <= 12 ? 1000 + number : 0;
    if (!type) return FAIL(ERR_BOOT_FILE);
    dev.booted = 1;
    dev.type = type;
    for (int i = 1; i <= PROCESSES; i++) dev.delay[i] = DEFAULT_DELAY;
    return S_OK;
}

static HRESULT Test_Version(Obj *o, int32_t *r) { *r = dev.booted ? 0 : 1; return S_OK; }

static HRESULT Processor_Type(Obj *o, int32_t *r) { NEED_BOOT; *r = dev.type; return S_OK; }

static HRESULT Workload(Obj *o, int32_t priority, int32_t *r) {
    NEED_BOOT;
    *r = 0;
    for (int i = 1; i <= PROCESSES; i++) *r += dev.running[i] ? 10 : 0;
    return S_OK;
}

static HRESULT Free_Mem(Obj *o, int32_t spec, int32_t *r) { NEED_BOOT; *r = MEM_SIZE; return S_OK; }

static HRESULT Dll_Version(Obj *o, int32_t *r) { *r = 100; return S_OK; }

static HRESULT ActiveX_Version(Obj *o, BSTR *r) { *r = bstr(u"1.00 stand-in", 13); return S_OK; }

static HRESULT Get_Dev_ID(Obj *o, int32_t *a) { *a = DEVICE_NO; return S_OK; }

/* Processes */
static HRESULT Load_Process(Obj *o, BSTR file) {
    char path[4096];
    NEED_BOOT;
    if (access(utf8(file, path, sizeof path), R_OK)) return FAIL(ERR_FILE);
    const char *dot = strrchr(base_name(path), '.');
    char last = dot && dot[1] ? toupper((unsigned char)path[strlen(path) - 1]) : 0;
    int n = last >= '1' && last <= '9' ? last - '0' : last == 'A' ? 10 : 0;
    if (!n) return FAIL(ERR_PROCESS_FILE);
    if (dev.running[n]) return FAIL(ERR_RUNNING);
    dev.loaded[n] = 1;
    return S_OK;
}

#define NEED_PROCESS(n) NEED_BOOT; RANGE(n, 1, PROCESSES, ERR_PROCESS_NO); if (!dev.loaded[n]) return FAIL(ERR_NOT_LOADED)

static HRESULT Start_Process(Obj *o, int32_t n) { NEED_PROCESS(n); dev.running[n] = 1; return S_OK; }

static HRESULT Stop_Process(Obj *o, int32_t n) { NEED_PROCESS(n); dev.running[n] = 0; return S_OK; }

static HRESULT Clear_Process(Obj *o, int32_t n) {
    NEED_PROCESS(n);
    if (dev.running[n]) return FAIL(ERR_RUNNING);
    dev.loaded[n] = 0;
    return S_OK;
}

static HRESULT Process_Status(Obj *o, int32_t n, int32_t *r) {
    NEED_BOOT;
    RANGE(n, 1, PROCESSES, ERR_PROCESS_NO);
    *r = dev.running[n];
    return S_OK;
}

static HRESULT Activate_PC(Obj *o, int32_t n, int32_t *r) { return Process_Status(o, n, r); }

static HRESULT Set_Processdelay(Obj *o, int32_t n, int32_t delay) {
    NEED_BOOT;
    RANGE(n, 1, PROCESSES, ERR_PROCESS_NO);
    dev.delay[n] = delay;
    return S_OK;
}

static HRESULT Get_Processdelay(Obj *o, int32_t n, int32_t *r) {
    NEED_BOOT;
    RANGE(n, 1, PROCESSES, ERR_PROCESS_NO);
    *r = dev.delay[n];
    return S_OK;
}

static HRESULT Set_Globaldelay(Obj *o, int32_t n, int32_t delay) { return Set_Processdelay(o, n, delay); }

static HRESULT Get_Globaldelay(Obj *o, int32_t n, int32_t *r) { return Get_Processdelay(o, n, r); }

/* Global parameters */
#define NEED_PARS(start, count) NEED_BOOT; if ((start) < 1 || (count) < 0 || (start) + (count) - 1 > PARS) return FAIL(ERR_INDEX)

static HRESULT Get_Par(Obj *o, int32_t i, int32_t *r) { NEED_PARS(i, 1); *r = dev.par[i]; return S_OK; }

static HRESULT Set_Par(Obj *o, int32_t i, int32_t v) { NEED_PARS(i, 1); dev.par[i] = v; return S_OK; }

static HRESULT Get_FPar(Obj *o, int32_t i, float *r) { NEED_PARS(i, 1); *r = dev.fpar[i]; return S_OK; }

static HRESULT Set_FPar(Obj *o, int32_t i, float v) { NEED_PARS(i, 1); dev.fpar[i] = v; return S_OK; }

static HRESULT get_FPar_(Obj *o, int32_t i, float *r) { return Get_FPar(o, i, r); }

static HRESULT put_FPar_(Obj *o, int32_t i, float v) { return Set_FPar(o, i, v); }

static HRESULT Get_Par_Block(Obj *o, int32_t *a, int32_t start, int32_t count) {
    NEED_PARS(start, count);
    memcpy(a, dev.par + start, count * sizeof *a);
    return S_OK;
}

static HRESULT Get_FPar_Block(Obj *o, float *a, int32_t start, int32_t count) {
    NEED_PARS(start, count);
    memcpy(a, dev.fpar + start, count * sizeof *a);
    return S_OK;
}

static HRESULT Get_FPar_Block_Double(Obj *o, double *a, int32_t start, int32_t count) {
    NEED_PARS(start, count);
    for (int i = 0; i < count; i++) a[i] = dev.fpar[start + i];
    return S_OK;
}

static HRESULT Get_Par_All(Obj *o, int32_t *a) { return Get_Par_Block(o, a, 1, PARS); }

static HRESULT Get_FPar_All(Obj *o, float *a) { return Get_FPar_Block(o, a, 1, PARS); }

static HRESULT Get_FPar_All_Double(Obj *o, double *a) { return Get_FPar_Block_Double(o, a, 1, PARS); }

/* Error texts */
static HRESULT Set_Language(Obj *o, int32_t l) { RANGE(l, 0, 1, ERR_VALUE); language = l; return S_OK; }

static HRESULT Get_Last_Error_Text(Obj *o, int32_t code, BSTR *r) {
    const char16_t *text = texts[code >= 0 && code < ERR_UNKNOWN ? code : ERR_UNKNOWN][language];
    int n = 0;
    while (text[n]) n++;
    *r = bstr(text, n);
    return S_OK;
}

/* COM */
static HRESULT QueryInterface(Obj *o, const GUID *iid, void **out) {
    if (memcmp(iid, &IID_IUnknown, sizeof *iid) && memcmp(iid, &IID_IDispatch, sizeof *iid) && memcmp(iid, &IID_ICADwin, sizeof *iid)) {
        *out = NULL;
        return E_NOINTERFACE;
    }
    __atomic_add_fetch(&o->refs, 1, __ATOMIC_SEQ_CST);
    *out = o;
    return S_OK;
}

static uint32_t AddRef(Obj *o) { return __atomic_add_fetch(&o->refs, 1, __ATOMIC_SEQ_CST); }

static uint32_t Release(Obj *o) {
    uint32_t refs = __atomic_sub_fetch(&o->refs, 1, __ATOMIC_SEQ_CST);
    if (!refs) free(o);
    return refs;
}

/* ICADwin's vtable in the order src/IxraTra.cs declares it; NI: not implemented. */
#define NI notimpl
static void *vtbl[] = {
    QueryInterface, AddRef, Release, NI, NI, NI, NI, /* IUnknown, IDispatch */
    NI, NI, NI, NI, NI, NI, /* GetData_Long_SA .. GetFifo_Float_SA */
    NI /* Fifo_Full */, NI, NI, /* SetFifo_Long_SA, SetFifo_Float_SA */
    Boot, Load_Process, Start_Process, Stop_Process, NI /* Net_Connect */, NI /* Net_Disconnect */,
    Test_Version, Processor_Type, Workload, Free_Mem, NI /* ADC */, NI /* DAC */,
    NI /* Data_Length */, NI /* Fifo_Empty */, NI /* Fifo_Clear */,
    NI, NI, NI, NI, /* Get_FPar_Block_SA, Get_Par_Block_SA, Get_FPar_All_SA, Get_Par_All_SA */
    Clear_Process, Dll_Version, ActiveX_Version, Activate_PC, Process_Status,
    Get_Par, Set_Par, Get_FPar, Set_FPar,
    NI, NI, NI, NI, NI, NI, /* GetData_Double_SA .. Get_FPar_All_Double_SA */
    NI /* String_Length */, NI /* SetData_String */, NI /* GetData_String */,
    NI /* GetData_Long */, NI /* GetData_Variant */, NI /* SetData_Long */, NI /* GetData_Float */,
    NI /* SetData_Float */, NI /* Data2File */,
    NI /* GetFifo_Long */, NI /* GetFifo_Float */, NI /* SetFifo_Long */, NI /* SetFifo_Float */,
    Get_Par_Block, Get_FPar_Block, Get_FPar_All, Get_Par_All, Get_FPar_All_Double, Get_FPar_Block_Double,
    NI /* GetData_Double */, NI /* SetData_Double */, NI /* GetFifo_Double */, NI /* SetFifo_Double */,
    Set_Globaldelay, Get_Globaldelay, Set_Language, Get_Last_Error_Text,
    NI /* GetData_Packed_Short */, NI /* GetData_Packed_Long */, NI /* GetData_Packed_Float */, NI /* GetData_Packed_Double */,
    NI, NI, NI, NI, /* GetData_Packed_Double_SA .. GetData_Packed_Float_SA */
    NI /* Get_Known_DeviceNo */, NI /* Get_Known_USB_SerialNo */, NI, NI, /* their _SA forms */
    NI /* AlreVia_Debug_Mode_On */, NI /* AlreVia_Debug_Mode_Off */,
    NI /* SetData_Variant */, NI /* GetFifo_Variant */, NI /* SetFifo_Variant */,
    NI /* GetFifo_Packed_Short */, NI /* GetFifo_Packed_Long */, NI, NI, /* their _SA forms */
    get_FPar_, put_FPar_, Get_Dev_ID, Set_Processdelay, Get_Processdelay,
    NI /* GetData_UPacked_Long */,
};

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **out) {
    *out = NULL;
    if (memcmp(clsid, &CLSID_AlreVia, sizeof *clsid)) return CLASS_E_CLASSNOTREGISTERED;
    Obj *o = calloc(1, sizeof *o);
    o->vtbl = vtbl;
    HRESULT hr = QueryInterface(o, iid, out);
    if (hr) free(o);
    return hr;
}
