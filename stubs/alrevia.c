/* A stand-in for the AlreVia ActiveX server and its device, for running the library on
 * Linux under Mono; not the real driver. Built into libole32.so, it exports the
 * CoCreateInstance that Mono calls for `new AlreViaClass()`, and answers ICADwin's vtable
 * from one simulated device that lives in this process and is shared by all objects. */
#include <ctype.h>
#include <stdarg.h>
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
#define SERIAL_NO 2024017
#define MEM_SIZE (64 * 1024 * 1024)
#define PROCESSES 10
#define PARS 80
#define DEFAULT_DELAY 1000
#define ARRAYS 200 /* data arrays and FIFOs alike */
#define FIFO_SIZE 1000
#define VALUE_SIZE 4 /* bytes of device memory a value takes */
#define CHANNELS 8

enum { ERR_NOT_BOOTED = 1, ERR_FILE, ERR_BOOT_FILE, ERR_PROCESS_NO, ERR_PROCESS_FILE, ERR_NOT_LOADED,
       ERR_RUNNING, ERR_INDEX, ERR_VALUE, ERR_DATA_NO, ERR_START, ERR_PAST_END, ERR_FIFO_NO, ERR_FIFO_EMPTY,
       ERR_FIFO_FULL, ERR_COUNT, ERR_MEMORY, ERR_CHANNEL, ERR_NO_ADDRESS, ERR_NOT_CONNECTED, ERR_UNKNOWN };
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
    {u"Data array number outside 1-200", u"Datenfeldnummer außerhalb von 1-200"},
    {u"Start index below 1", u"Startindex kleiner als 1"},
    {u"Read past the end of the data array", u"Lesen über das Ende des Datenfelds hinaus"},
    {u"FIFO number outside 1-200", u"FIFO-Nummer außerhalb von 1-200"},
    {u"The FIFO holds fewer values than asked for", u"Der FIFO enthält weniger Werte als verlangt"},
    {u"The FIFO has too little room for these values", u"Der FIFO hat zu wenig Platz für diese Werte"},
    {u"Count must be 1 for a Variant", u"Count muss bei Variant 1 sein"},
    {u"Not enough memory on the device", u"Nicht genug Speicher im Gerät"},
    {u"Channel outside 1-8", u"Kanal außerhalb von 1-8"},
    {u"No address to connect to", u"Keine Adresse für die Verbindung"},
    {u"Not connected", u"Nicht verbunden"},
    {u"Unknown error code", u"Unbekannter Fehlercode"},
};

/* The PC's side, kept across Boot. */
static int language; /* 0 English, 1 German */
static int connected;
static FILE *debug_file;
static long debug_room; /* bytes the debug file may still take */
static struct {
    int booted, type;
    int loaded[PROCESSES + 1], running[PROCESSES + 1], delay[PROCESSES + 1];
    int32_t par[PARS + 1];
    float fpar[PARS + 1];
    double *data[ARRAYS + 1];
    int length[ARRAYS + 1];
    struct fifo { double v[FIFO_SIZE]; int head, count; } fifo[ARRAYS + 1];
    int dac[CHANNELS + 1];
} dev;

/* Mono's VARIANT: one scalar after the type and three reserved shorts. */
enum { VT_I2 = 2, VT_I4 = 3, VT_R4 = 4, VT_R8 = 5, VT_BSTR = 8 };
typedef struct { uint16_t vt, reserved[3]; union { int16_t i2; int32_t i4; float r4; double r8; char16_t *bstr; void *record[2]; }; } VARIANT;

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

/* The debug log: a line a call, its name and arguments. Calls that one member makes to
 * another pass no object and are not logged. */
#define LOG(...) do { if (o && debug_file) debug_log(__func__, __VA_ARGS__); } while (0)

static void debug_log(const char *name, const char *format, ...) {
    char line[16384];
    va_list args;
    int n = snprintf(line, sizeof line - 2, "%s(", name);
    va_start(args, format);
    n += vsnprintf(line + n, sizeof line - 2 - n, format, args);
    va_end(args);
    if (n > (int)sizeof line - 4) n = sizeof line - 4;
    n += sprintf(line + n, ")\n");
    if (n > debug_room) return;
    fputs(line, debug_file);
    fflush(debug_file);
    debug_room -= n;
}

static HRESULT AlreVia_Debug_Mode_On(Obj *o, BSTR file, int32_t size, int32_t *r) {
    char path[4096];
    if (debug_file) fclose(debug_file);
    debug_file = fopen(utf8(file, path, sizeof path), "w");
    if (!debug_file) return FAIL(ERR_FILE);
    debug_room = size;
    *r = 0;
    return S_OK;
}

static HRESULT AlreVia_Debug_Mode_Off(Obj *o) {
    if (debug_file) fclose(debug_file);
    debug_file = NULL;
    return S_OK;
}

/* System */
static HRESULT Boot(Obj *o, BSTR file) {
    char path[4096];
    for (int i = 1; i <= ARRAYS; i++) free(dev.data[i]);
    memset(&dev, 0, sizeof dev); /* a failed Boot leaves the device unbooted */
    utf8(file, path, sizeof path);
    LOG("%s", path);
    if (access(path, R_OK)) return FAIL(ERR_FILE);
    const char *name = base_name(path);
    while (*name && !isdigit((unsigned char)*name)) name++;
    int number = atoi(name), type = number == 9 ? 9 : number >= 10 && number <= 12 ? 1000 + number : 0;
    if (!type) return FAIL(ERR_BOOT_FILE);
    dev.booted = 1;
    dev.type = type;
    for (int i = 1; i <= PROCESSES; i++) dev.delay[i] = DEFAULT_DELAY;
    for (int i = 1; i <= CHANNELS; i++) dev.dac[i] = 32768; /* zero volts */
    return S_OK;
}

static HRESULT Test_Version(Obj *o, int32_t *r) { LOG(""); *r = dev.booted ? 0 : 1; return S_OK; }

static HRESULT Processor_Type(Obj *o, int32_t *r) { LOG(""); NEED_BOOT; *r = dev.type; return S_OK; }

static HRESULT Workload(Obj *o, int32_t priority, int32_t *r) {
    LOG("%d", priority);
    NEED_BOOT;
    *r = 0;
    for (int i = 1; i <= PROCESSES; i++) *r += dev.running[i] ? 10 : 0;
    return S_OK;
}

/* Values held by the data arrays and FIFOs. */
static int64_t used(void) {
    int64_t n = 0;
    for (int i = 1; i <= ARRAYS; i++) n += dev.length[i] + dev.fifo[i].count;
    return n;
}

static HRESULT Free_Mem(Obj *o, int32_t spec, int32_t *r) { LOG("%d", spec); NEED_BOOT; *r = MEM_SIZE - used() * VALUE_SIZE; return S_OK; }

static HRESULT Dll_Version(Obj *o, int32_t *r) { LOG(""); *r = 100; return S_OK; }

static HRESULT ActiveX_Version(Obj *o, BSTR *r) { LOG(""); *r = bstr(u"1.00 stand-in", 13); return S_OK; }

static HRESULT Get_Dev_ID(Obj *o, int32_t *a) { LOG(""); *a = DEVICE_NO; return S_OK; }

/* Processes */
static HRESULT Load_Process(Obj *o, BSTR file) {
    char path[4096];
    utf8(file, path, sizeof path);
    LOG("%s", path);
    NEED_BOOT;
    if (access(path, R_OK)) return FAIL(ERR_FILE);
    const char *dot = strrchr(base_name(path), '.');
    char last = dot && dot[1] ? toupper((unsigned char)path[strlen(path) - 1]) : 0;
    int n = last >= '1' && last <= '9' ? last - '0' : last == 'A' ? 10 : 0;
    if (!n) return FAIL(ERR_PROCESS_FILE);
    if (dev.running[n]) return FAIL(ERR_RUNNING);
    dev.loaded[n] = 1;
    return S_OK;
}

#define NEED_PROCESS(n) NEED_BOOT; RANGE(n, 1, PROCESSES, ERR_PROCESS_NO); if (!dev.loaded[n]) return FAIL(ERR_NOT_LOADED)

static HRESULT Start_Process(Obj *o, int32_t n) { LOG("%d", n); NEED_PROCESS(n); dev.running[n] = 1; return S_OK; }

static HRESULT Stop_Process(Obj *o, int32_t n) { LOG("%d", n); NEED_PROCESS(n); dev.running[n] = 0; return S_OK; }

static HRESULT Clear_Process(Obj *o, int32_t n) {
    LOG("%d", n);
    NEED_PROCESS(n);
    if (dev.running[n]) return FAIL(ERR_RUNNING);
    dev.loaded[n] = 0;
    return S_OK;
}

static HRESULT Process_Status(Obj *o, int32_t n, int32_t *r) {
    LOG("%d", n);
    NEED_BOOT;
    RANGE(n, 1, PROCESSES, ERR_PROCESS_NO);
    *r = dev.running[n];
    return S_OK;
}

static HRESULT Activate_PC(Obj *o, int32_t n, int32_t *r) { LOG("%d", n); return Process_Status(NULL, n, r); }

static HRESULT Set_Processdelay(Obj *o, int32_t n, int32_t delay) {
    LOG("%d, %d", n, delay);
    NEED_BOOT;
    RANGE(n, 1, PROCESSES, ERR_PROCESS_NO);
    dev.delay[n] = delay;
    return S_OK;
}

static HRESULT Get_Processdelay(Obj *o, int32_t n, int32_t *r) {
    LOG("%d", n);
    NEED_BOOT;
    RANGE(n, 1, PROCESSES, ERR_PROCESS_NO);
    *r = dev.delay[n];
    return S_OK;
}

static HRESULT Set_Globaldelay(Obj *o, int32_t n, int32_t delay) { LOG("%d, %d", n, delay); return Set_Processdelay(NULL, n, delay); }

static HRESULT Get_Globaldelay(Obj *o, int32_t n, int32_t *r) { LOG("%d", n); return Get_Processdelay(NULL, n, r); }

/* Global parameters */
#define NEED_PARS(start, count) NEED_BOOT; if ((start) < 1 || (count) < 0 || (start) + (count) - 1 > PARS) return FAIL(ERR_INDEX)

static HRESULT Get_Par(Obj *o, int32_t i, int32_t *r) { LOG("%d", i); NEED_PARS(i, 1); *r = dev.par[i]; return S_OK; }

static HRESULT Set_Par(Obj *o, int32_t i, int32_t v) { LOG("%d, %d", i, v); NEED_PARS(i, 1); dev.par[i] = v; return S_OK; }

static HRESULT Get_FPar(Obj *o, int32_t i, float *r) { LOG("%d", i); NEED_PARS(i, 1); *r = dev.fpar[i]; return S_OK; }

static HRESULT Set_FPar(Obj *o, int32_t i, float v) { LOG("%d, %g", i, v); NEED_PARS(i, 1); dev.fpar[i] = v; return S_OK; }

static HRESULT get_FPar_(Obj *o, int32_t i, float *r) { LOG("%d", i); return Get_FPar(NULL, i, r); }

static HRESULT put_FPar_(Obj *o, int32_t i, float v) { LOG("%d, %g", i, v); return Set_FPar(NULL, i, v); }

static HRESULT Get_Par_Block(Obj *o, int32_t *a, int32_t start, int32_t count) {
    LOG("%d, %d", start, count);
    NEED_PARS(start, count);
    memcpy(a, dev.par + start, count * sizeof *a);
    return S_OK;
}

static HRESULT Get_FPar_Block(Obj *o, float *a, int32_t start, int32_t count) {
    LOG("%d, %d", start, count);
    NEED_PARS(start, count);
    memcpy(a, dev.fpar + start, count * sizeof *a);
    return S_OK;
}

static HRESULT Get_FPar_Block_Double(Obj *o, double *a, int32_t start, int32_t count) {
    LOG("%d, %d", start, count);
    NEED_PARS(start, count);
    for (int i = 0; i < count; i++) a[i] = dev.fpar[start + i];
    return S_OK;
}

static HRESULT Get_Par_All(Obj *o, int32_t *a) { LOG(""); return Get_Par_Block(NULL, a, 1, PARS); }

static HRESULT Get_FPar_All(Obj *o, float *a) { LOG(""); return Get_FPar_Block(NULL, a, 1, PARS); }

static HRESULT Get_FPar_All_Double(Obj *o, double *a) { LOG(""); return Get_FPar_Block_Double(NULL, a, 1, PARS); }

/* Data arrays: DATA no holds length values, indexes from 1. */
static HRESULT data_read(int no, int start, int count, double **values) {
    NEED_BOOT;
    RANGE(no, 1, ARRAYS, ERR_DATA_NO);
    if (start < 1) return FAIL(ERR_START);
    if (count > 0 && start - 1 + (int64_t)count > dev.length[no]) return FAIL(ERR_PAST_END);
    *values = dev.data[no] + start - 1;
    return S_OK;
}

/* As data_read, but grows the array to the highest index written. */
static HRESULT data_write(int no, int start, int count, double **values) {
    NEED_BOOT;
    RANGE(no, 1, ARRAYS, ERR_DATA_NO);
    if (start < 1) return FAIL(ERR_START);
    int64_t end = start - 1 + (int64_t)(count > 0 ? count : 0);
    if (end > dev.length[no]) {
        if ((used() + end - dev.length[no]) * VALUE_SIZE > MEM_SIZE) return FAIL(ERR_MEMORY);
        dev.data[no] = realloc(dev.data[no], end * sizeof(double));
        memset(dev.data[no] + dev.length[no], 0, (end - dev.length[no]) * sizeof(double));
        dev.length[no] = end;
    }
    *values = dev.data[no] + start - 1;
    return S_OK;
}

#define GET_DATA(name, T, convert) \
    static HRESULT name(Obj *o, int32_t no, T *a, int32_t start, int32_t count) { \
        LOG("%d, %d, %d", no, start, count); \
        double *v; \
        HRESULT hr = data_read(no, start, count, &v); \
        for (int i = 0; !hr && i < count; i++) a[i] = convert(v[i]); \
        return hr; \
    }
#define SET_DATA(name, T) \
    static HRESULT name(Obj *o, int32_t no, const T *a, int32_t start, int32_t count) { \
        LOG("%d, %d, %d", no, start, count); \
        double *v; \
        HRESULT hr = data_write(no, start, count, &v); \
        for (int i = 0; !hr && i < count; i++) v[i] = a[i]; \
        return hr; \
    }
#define AS_INT(v) (int64_t)(v)
#define AS_IS(v) (v)

GET_DATA(GetData_Long, int32_t, AS_INT)
GET_DATA(GetData_Float, float, AS_IS)
GET_DATA(GetData_Double, double, AS_IS)
GET_DATA(GetData_Packed_Short, int16_t, AS_INT)
GET_DATA(GetData_Packed_Long, int32_t, AS_INT)
GET_DATA(GetData_Packed_Float, float, AS_IS)
GET_DATA(GetData_Packed_Double, double, AS_IS)
GET_DATA(GetData_UPacked_Long, int32_t, AS_INT)
SET_DATA(SetData_Long, int32_t)
SET_DATA(SetData_Float, float)
SET_DATA(SetData_Double, double)

static HRESULT Data_Length(Obj *o, int32_t no, int32_t *r) {
    LOG("%d", no);
    NEED_BOOT;
    RANGE(no, 1, ARRAYS, ERR_DATA_NO);
    *r = dev.length[no];
    return S_OK;
}

static HRESULT Data2File(Obj *o, BSTR file, int32_t no, int32_t start, int32_t count, int32_t mode) {
    char path[4096], text[32];
    double *v;
    utf8(file, path, sizeof path);
    LOG("%s, %d, %d, %d, %d", path, no, start, count, mode);
    HRESULT hr = data_read(no, start, count, &v);
    if (hr) return hr;
    RANGE(mode, 0, 1, ERR_VALUE);
    FILE *f = fopen(path, mode ? "a" : "w");
    if (!f) return FAIL(ERR_FILE);
    for (int i = 0; i < count; i++) {
        snprintf(text, sizeof text, "%.15g", v[i]);
        if (strtod(text, NULL) != v[i]) snprintf(text, sizeof text, "%.17g", v[i]);
        fprintf(f, "%s\n", text);
    }
    fclose(f);
    return S_OK;
}

static HRESULT from_variant(const VARIANT *var, double *d) {
    switch (var->vt) {
    case VT_I2: *d = var->i2; return S_OK;
    case VT_I4: *d = var->i4; return S_OK;
    case VT_R4: *d = var->r4; return S_OK;
    case VT_R8: *d = var->r8; return S_OK;
    default: return FAIL(ERR_VALUE);
    }
}

static void to_variant(VARIANT *var, double d) {
    if (var->vt == VT_BSTR && var->bstr) free((uint32_t *)var->bstr - 1);
    var->vt = VT_R8;
    var->r8 = d;
}

static HRESULT SetData_Variant(Obj *o, int32_t no, VARIANT *var, int32_t start, int32_t count) {
    LOG("%d, %d, %d", no, start, count);
    double d, *v;
    if (count != 1) return FAIL(ERR_COUNT);
    HRESULT hr = from_variant(var, &d);
    if (!hr) hr = data_write(no, start, 1, &v);
    if (!hr) *v = d;
    return hr;
}

static HRESULT GetData_Variant(Obj *o, int32_t no, VARIANT *var, int32_t start, int32_t count) {
    LOG("%d, %d, %d", no, start, count);
    double *v;
    if (count != 1) return FAIL(ERR_COUNT);
    HRESULT hr = data_read(no, start, 1, &v);
    if (!hr) to_variant(var, *v);
    return hr;
}

/* Strings: the characters in DATA no from index 1, ended by a 0. */
static HRESULT String_Length(Obj *o, int32_t no, int32_t *r) {
    LOG("%d", no);
    NEED_BOOT;
    RANGE(no, 1, ARRAYS, ERR_DATA_NO);
    for (*r = 0; *r < dev.length[no] && dev.data[no][*r]; ++*r) {}
    return S_OK;
}

static HRESULT SetData_String(Obj *o, int32_t no, BSTR s) {
    char text[4096];
    int n = bstr_len(s);
    double *v;
    LOG("%d, %s", no, utf8(s, text, sizeof text));
    HRESULT hr = data_write(no, 1, n + 1, &v);
    if (hr) return hr;
    for (int i = 0; i < n; i++) v[i] = s[i];
    v[n] = 0;
    return S_OK;
}

static HRESULT GetData_String(Obj *o, int32_t no, BSTR *s, int32_t max, int32_t *r) {
    LOG("%d, %d", no, max);
    HRESULT hr = String_Length(NULL, no, r);
    if (hr) return hr;
    if (*r > max) *r = max > 0 ? max : 0;
    char16_t *text = malloc(2 * *r + 2);
    for (int i = 0; i < *r; i++) text[i] = dev.data[no][i];
    *s = bstr(text, *r);
    free(text);
    return S_OK;
}

/* FIFOs: FIFO_SIZE places each, taken oldest first. */
static HRESULT fifo_of(int no, int take, int put, struct fifo **f) {
    NEED_BOOT;
    RANGE(no, 1, ARRAYS, ERR_FIFO_NO);
    *f = &dev.fifo[no];
    if (take > (*f)->count) return FAIL(ERR_FIFO_EMPTY);
    if (put > FIFO_SIZE - (*f)->count) return FAIL(ERR_FIFO_FULL);
    if (put > 0 && (used() + put) * VALUE_SIZE > MEM_SIZE) return FAIL(ERR_MEMORY);
    return S_OK;
}

static double pop(struct fifo *f) {
    double d = f->v[f->head];
    f->head = (f->head + 1) % FIFO_SIZE;
    f->count--;
    return d;
}

static void push(struct fifo *f, double d) { f->v[(f->head + f->count++) % FIFO_SIZE] = d; }

#define GET_FIFO(name, T, convert) \
    static HRESULT name(Obj *o, int32_t no, T *a, int32_t count) { \
        LOG("%d, %d", no, count); \
        struct fifo *f; \
        HRESULT hr = fifo_of(no, count, 0, &f); \
        for (int i = 0; !hr && i < count; i++) a[i] = convert(pop(f)); \
        return hr; \
    }
#define SET_FIFO(name, T) \
    static HRESULT name(Obj *o, int32_t no, const T *a, int32_t count) { \
        LOG("%d, %d", no, count); \
        struct fifo *f; \
        HRESULT hr = fifo_of(no, 0, count, &f); \
        for (int i = 0; !hr && i < count; i++) push(f, a[i]); \
        return hr; \
    }

GET_FIFO(GetFifo_Long, int32_t, AS_INT)
GET_FIFO(GetFifo_Float, float, AS_IS)
GET_FIFO(GetFifo_Double, double, AS_IS)
GET_FIFO(GetFifo_Packed_Short, int16_t, AS_INT)
GET_FIFO(GetFifo_Packed_Long, int32_t, AS_INT)
SET_FIFO(SetFifo_Long, int32_t)
SET_FIFO(SetFifo_Float, float)
SET_FIFO(SetFifo_Double, double)

static HRESULT Fifo_Full(Obj *o, int32_t no, int32_t *r) {
    LOG("%d", no);
    struct fifo *f;
    HRESULT hr = fifo_of(no, 0, 0, &f);
    if (!hr) *r = f->count;
    return hr;
}

static HRESULT Fifo_Empty(Obj *o, int32_t no, int32_t *r) {
    LOG("%d", no);
    struct fifo *f;
    HRESULT hr = fifo_of(no, 0, 0, &f);
    if (!hr) *r = FIFO_SIZE - f->count;
    return hr;
}

static HRESULT Fifo_Clear(Obj *o, int32_t no) {
    LOG("%d", no);
    struct fifo *f;
    HRESULT hr = fifo_of(no, 0, 0, &f);
    if (!hr) f->head = f->count = 0;
    return hr;
}

static HRESULT SetFifo_Variant(Obj *o, int32_t no, VARIANT *var, int32_t count) {
    LOG("%d, %d", no, count);
    struct fifo *f;
    double d;
    if (count != 1) return FAIL(ERR_COUNT);
    HRESULT hr = from_variant(var, &d);
    if (!hr) hr = fifo_of(no, 0, 1, &f);
    if (!hr) push(f, d);
    return hr;
}

static HRESULT GetFifo_Variant(Obj *o, int32_t no, VARIANT *var, int32_t count) {
    LOG("%d, %d", no, count);
    struct fifo *f;
    if (count != 1) return FAIL(ERR_COUNT);
    HRESULT hr = fifo_of(no, 1, 0, &f);
    if (!hr) to_variant(var, pop(f));
    return hr;
}

/* Analog channels: each output is wired back to the input of the same number. */
static HRESULT ADC(Obj *o, int32_t channel, int32_t *r) {
    LOG("%d", channel);
    NEED_BOOT;
    RANGE(channel, 1, CHANNELS, ERR_CHANNEL);
    *r = dev.dac[channel];
    return S_OK;
}

static HRESULT DAC(Obj *o, int32_t channel, int32_t value) {
    LOG("%d, %d", channel, value);
    NEED_BOOT;
    RANGE(channel, 1, CHANNELS, ERR_CHANNEL);
    RANGE(value, 0, 65535, ERR_VALUE);
    dev.dac[channel] = value;
    return S_OK;
}

/* The remote connection is only recorded: nothing leaves this machine. */
static HRESULT Net_Connect(Obj *o, BSTR protocol, BSTR address, BSTR endpoint, BSTR password) {
    char p[256], a[256], e[256];
    LOG("%s, %s, %s", utf8(protocol, p, sizeof p), utf8(address, a, sizeof a), utf8(endpoint, e, sizeof e));
    if (!bstr_len(address)) return FAIL(ERR_NO_ADDRESS);
    connected = 1;
    return S_OK;
}

static HRESULT Net_Disconnect(Obj *o) {
    LOG("");
    if (!connected) return FAIL(ERR_NOT_CONNECTED);
    connected = 0;
    return S_OK;
}

/* The known devices: the one simulated device. Count_Devices is the room in Devices on the
 * way in and the numbers written on the way out; the result is how many devices there are. */
static HRESULT Get_Known_DeviceNo(Obj *o, int16_t *devices, int32_t *count, int16_t *r) {
    LOG("%d", *count);
    if (*count >= 1) devices[0] = DEVICE_NO;
    *count = *count >= 1;
    *r = 1;
    return S_OK;
}

static HRESULT Get_Known_USB_SerialNo(Obj *o, int32_t *serial, int32_t *r) {
    LOG("");
    serial[0] = SERIAL_NO;
    *r = 1;
    return S_OK;
}

/* Error texts */
static HRESULT Set_Language(Obj *o, int32_t l) { LOG("%d", l); RANGE(l, 0, 1, ERR_VALUE); language = l; return S_OK; }

static HRESULT Get_Last_Error_Text(Obj *o, int32_t code, BSTR *r) {
    LOG("%d", code);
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

/* ICADwin's vtable in the order src/IxraTra.cs declares it. NI, not implemented: IDispatch, which
 * Mono never calls, and the *_SA members, which Mono cannot call. */
#define NI notimpl
static void *vtbl[] = {
    QueryInterface, AddRef, Release, NI, NI, NI, NI, /* IUnknown, IDispatch */
    NI, NI, NI, NI, NI, NI, /* GetData_Long_SA .. GetFifo_Float_SA */
    Fifo_Full, NI, NI, /* SetFifo_Long_SA, SetFifo_Float_SA */
    Boot, Load_Process, Start_Process, Stop_Process, Net_Connect, Net_Disconnect,
    Test_Version, Processor_Type, Workload, Free_Mem, ADC, DAC,
    Data_Length, Fifo_Empty, Fifo_Clear,
    NI, NI, NI, NI, /* Get_FPar_Block_SA, Get_Par_Block_SA, Get_FPar_All_SA, Get_Par_All_SA */
    Clear_Process, Dll_Version, ActiveX_Version, Activate_PC, Process_Status,
    Get_Par, Set_Par, Get_FPar, Set_FPar,
    NI, NI, NI, NI, NI, NI, /* GetData_Double_SA .. Get_FPar_All_Double_SA */
    String_Length, SetData_String, GetData_String,
    GetData_Long, GetData_Variant, SetData_Long, GetData_Float, SetData_Float, Data2File,
    GetFifo_Long, GetFifo_Float, SetFifo_Long, SetFifo_Float,
    Get_Par_Block, Get_FPar_Block, Get_FPar_All, Get_Par_All, Get_FPar_All_Double, Get_FPar_Block_Double,
    GetData_Double, SetData_Double, GetFifo_Double, SetFifo_Double,
    Set_Globaldelay, Get_Globaldelay, Set_Language, Get_Last_Error_Text,
    GetData_Packed_Short, GetData_Packed_Long, GetData_Packed_Float, GetData_Packed_Double,
    NI, NI, NI, NI, /* GetData_Packed_Double_SA .. GetData_Packed_Float_SA */
    Get_Known_DeviceNo, Get_Known_USB_SerialNo, NI, NI, /* their _SA forms */
    AlreVia_Debug_Mode_On, AlreVia_Debug_Mode_Off,
    SetData_Variant, GetFifo_Variant, SetFifo_Variant,
    GetFifo_Packed_Short, GetFifo_Packed_Long, NI, NI, /* their _SA forms */
    get_FPar_, put_FPar_, Get_Dev_ID, Set_Processdelay, Get_Processdelay,
    GetData_UPacked_Long,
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
