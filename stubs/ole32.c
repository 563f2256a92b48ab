/*
 * Stand-in for the COM server that Interop.renlaVio.dll declares, and for Windows' CoCreateInstance,
 * so that the interop runs under Mono on Linux. It is built as libole32.so (see the README); Mono
 * loads it for "ole32.dll" from a folder named in LD_LIBRARY_PATH. It serves the functions, info,
 * list, pipe and variable objects with only the members that the interop declares, each through a
 * dual-interface vtable, and carries their Changed events through connection points.
 */
#define _GNU_SOURCE
#include <math.h>
#include <pthread.h>
#include <stddef.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef uint16_t *BSTR;
typedef struct { uint32_t a; uint16_t b, c; uint8_t d[8]; } GUID;
typedef struct { void **vt; } *Unk; /* any interface pointer */

#define S_OK 0
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)
#define CONNECT_E_NOCONNECTION ((HRESULT)0x80040200)
#define CONNECT_E_CANNOTCONNECT ((HRESULT)0x80040202)
#define VT_I4 3
#define VT_R8 5
#define VT_BSTR 8
#define E_DUPLICATE_KEY (-9)
#define E_INVALID_PARAMETER (-29)
#define CALL(p, slot, ...) ((HRESULT (*)())(p)->vt[slot])(p, ##__VA_ARGS__)
#define OBJ(p, field) ((Obj *)((char *)(p) - offsetof(Obj, field)))

enum { FUNCTIONS, INFO, LIST, PIPE, VAR_DOUBLE, VAR_INTEGER, VAR_STRING };
enum { bwINTEGER = 0, bwDOUBLE = 2, bwSTRING = 4 };
enum { RECEIVING = 1, SENDING };

typedef struct Obj {
    void **vtbl, **cpc, **cp; /* its own interface, IConnectionPointContainer, IConnectionPoint */
    int refs, kind;
    BSTR name;                /* variable or pipe name, list filter */
    int role, max_slots, max_senders; /* pipe */
    int current;              /* list: handle of the current record, 0 for none */
    struct { Unk sink; int cookie; } *sinks;
    int nsinks, last_cookie;
    struct Obj *next;
} Obj;

typedef struct Record {
    int handle, type, ival, refresh, resolution;
    double dval, min, max;
    BSTR name, sval, description;
    struct Record *next;
} Record;

static pthread_mutex_t lock = PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP; /* Mono releases on its finalizer thread */
static Obj *objects;   /* every live object */
static Record *records; /* one table for the process, in handle order */
static int last_handle;

static const char *IUNKNOWN = "00000000-0000-0000-C000-000000000046",
                  *IDISPATCH = "00020400-0000-0000-C000-000000000046",
                  *ICPC = "B196B284-BAB4-101A-B69C-00AA00341D07",
                  *ICP = "B196B286-BAB4-101A-B69C-00AA00341D07";

static int is(const GUID *g, const char *s)
{
    char b[40];
    sprintf(b, "%08X-%04X-%04X-%02X%02X-%02X%02X%02X%02X%02X%02X", g->a, g->b, g->c, g->d[0], g->d[1],
            g->d[2], g->d[3], g->d[4], g->d[5], g->d[6], g->d[7]);
    return s && !strcmp(b, s);
}

static int blen(BSTR b) { return b ? ((uint32_t *)b)[-1] / 2 : 0; }

static BSTR bstr(const uint16_t *s, int n) /* malloc'd, byte count first, as Mono frees it */
{
    uint32_t *p = malloc(4 + 2 * n + 2);
    *p = 2 * n;
    memcpy(p + 1, s, 2 * n);
    ((uint16_t *)(p + 1))[n] = 0;
    return (BSTR)(p + 1);
}

static BSTR bstr_of(const char *s)
{
    int n = strlen(s);
    uint16_t w[n + 1];
    for (int i = 0; i < n; i++) w[i] = (unsigned char)s[i];
    return bstr(w, n);
}

static char *narrow(BSTR b) /* characters beyond ASCII become '?' */
{
    int n = blen(b);
    char *s = malloc(n + 1);
    for (int i = 0; i < n; i++) s[i] = b[i] < 128 ? b[i] : '?';
    s[n] = 0;
    return s;
}

static void bfree(BSTR b) { if (b) free((uint32_t *)b - 1); }

static int prefix(BSTR p, BSTR s) { return blen(p) <= blen(s) && !memcmp(p, s, 2 * blen(p)); }

static int same(BSTR a, BSTR b) { return blen(a) == blen(b) && prefix(a, b); }

/* Objects */

extern void *kind_vtbl[], *cpc_vtbl[], *cp_vtbl[];
static const struct { const char *clsid, *iid, *source; } kinds[] = {
    [FUNCTIONS] = {"347CB78D-0CB9-4DBF-98B7-2B31505722B9", "3875F91F-D31E-4131-AB70-EE0B52B8A329", NULL},
    [INFO] = {"4DC05EC6-6DDE-48E4-A83C-B031BD997989", "C0B84829-C109-4991-BC30-C8B06FDDA447", NULL},
    [LIST] = {"281DFCC7-11C6-487D-BF0F-9A0F0A015751", "24505611-B9DB-42EC-A8C4-4C274F261269",
              "90742D20-D38B-4377-ACC2-5B0B1A1C0939"},
    [PIPE] = {"79FDEA18-00CD-4AFC-B398-A571FB392366", "E5A0CA7B-F7E5-4002-AEE6-B4DCA9C20FFD",
              "1FE1516B-8C22-46E6-A4B9-B5C06487E7CC"},
    [VAR_DOUBLE] = {"2505F192-1076-421D-B7AE-924FACD321F3", "007431F1-A9B9-4C35-87AE-0A0BA9BDA2C9",
                    "F6047EA3-81A0-4FFA-A3CA-42E771F9E7F5"},
    [VAR_INTEGER] = {"53DCA8D8-1312-4D14-B243-FF8CBDAF4182", "73624CED-B5DD-40A9-B64E-997B6DC9111C",
                     "A3ED38A8-CADA-4FAD-BB2D-75FB922829FB"},
    [VAR_STRING] = {"177835DA-0239-4AB7-8305-5388CA665A39", "8A4F98E0-399D-4350-9B5B-100A195971A3",
                    "A235AE5A-3C9F-4572-9EA7-8CB606F6AF1F"},
};

static uint32_t ref(Obj *o, int d)
{
    pthread_mutex_lock(&lock);
    uint32_t n = o->refs += d;
    if (!n) {
        Obj **p = &objects;
        while (*p != o) p = &(*p)->next;
        *p = o->next;
        for (int i = 0; i < o->nsinks; i++) CALL(o->sinks[i].sink, 2);
        free(o->sinks);
        bfree(o->name);
        free(o);
    }
    pthread_mutex_unlock(&lock);
    return n;
}

static Obj *create(int kind, BSTR name)
{
    Obj *o = calloc(1, sizeof *o);
    o->vtbl = kind_vtbl[kind];
    o->cpc = cpc_vtbl;
    o->cp = cp_vtbl;
    o->refs = 1;
    o->kind = kind;
    o->name = bstr(name, blen(name));
    pthread_mutex_lock(&lock);
    o->next = objects;
    objects = o;
    pthread_mutex_unlock(&lock);
    return o;
}

static Obj *variable(int kind, BSTR name) /* the same name and kind give the same variable */
{
    pthread_mutex_lock(&lock);
    Obj *o = objects;
    while (o && !(o->kind == kind && same(o->name, name))) o = o->next;
    if (o) ref(o, 1);
    else o = create(kind, name);
    pthread_mutex_unlock(&lock);
    return o;
}

static HRESULT qi(Unk p, const GUID *iid, void **out)
{
    Obj *o = OBJ(p, vtbl);
    *out = is(iid, IUNKNOWN) || is(iid, IDISPATCH) || is(iid, kinds[o->kind].iid) ? &o->vtbl
           : kinds[o->kind].source && is(iid, ICPC)                            ? &o->cpc
                                                                                : NULL;
    if (!*out) return E_NOINTERFACE;
    ref(o, 1);
    return S_OK;
}
static uint32_t addref(Unk p) { return ref(OBJ(p, vtbl), 1); }
static uint32_t release(Unk p) { return ref(OBJ(p, vtbl), -1); }
static HRESULT type_info_count(Unk p, uint32_t *n) { *n = 0; return S_OK; }
static HRESULT notimpl(void) { return E_NOTIMPL; }

/* Events: one connection point an event source */

static HRESULT cpc_qi(Unk p, const GUID *iid, void **out) { return qi((Unk)&OBJ(p, cpc)->vtbl, iid, out); }
static uint32_t cpc_addref(Unk p) { return ref(OBJ(p, cpc), 1); }
static uint32_t cpc_release(Unk p) { return ref(OBJ(p, cpc), -1); }

static HRESULT cpc_find(Unk p, const GUID *iid, void **out)
{
    Obj *o = OBJ(p, cpc);
    *out = NULL;
    if (!is(iid, kinds[o->kind].source)) return CONNECT_E_NOCONNECTION;
    *out = &o->cp;
    ref(o, 1);
    return S_OK;
}

static HRESULT cp_qi(Unk p, const GUID *iid, void **out)
{
    *out = is(iid, IUNKNOWN) || is(iid, ICP) ? p : NULL;
    if (!*out) return E_NOINTERFACE;
    ref(OBJ(p, cp), 1);
    return S_OK;
}
static uint32_t cp_addref(Unk p) { return ref(OBJ(p, cp), 1); }
static uint32_t cp_release(Unk p) { return ref(OBJ(p, cp), -1); }

static HRESULT cp_advise(Unk p, Unk sink, int *cookie)
{
    Obj *o = OBJ(p, cp);
    GUID g;
    Unk s;
    sscanf(kinds[o->kind].source, "%8x-%4hx-%4hx-%2hhx%2hhx-%2hhx%2hhx%2hhx%2hhx%2hhx%2hhx", &g.a, &g.b, &g.c,
           &g.d[0], &g.d[1], &g.d[2], &g.d[3], &g.d[4], &g.d[5], &g.d[6], &g.d[7]);
    if (CALL(sink, 0, &g, &s) != S_OK) return CONNECT_E_CANNOTCONNECT;
    o->sinks = realloc(o->sinks, (o->nsinks + 1) * sizeof *o->sinks);
    o->sinks[o->nsinks].sink = s;
    *cookie = o->sinks[o->nsinks++].cookie = ++o->last_cookie;
    return S_OK;
}

static HRESULT cp_unadvise(Unk p, int cookie)
{
    Obj *o = OBJ(p, cp);
    for (int i = 0; i < o->nsinks; i++)
        if (o->sinks[i].cookie == cookie) {
            Unk s = o->sinks[i].sink;
            memmove(o->sinks + i, o->sinks + i + 1, (--o->nsinks - i) * sizeof *o->sinks);
            CALL(s, 2);
            return S_OK;
        }
    return CONNECT_E_NOCONNECTION;
}

static HRESULT fire(Unk p) /* Changed on every sink held now: Invoke with DISPID 1, else vtable slot 7 */
{
    Obj *o = OBJ(p, vtbl);
    int n = o->nsinks;
    Unk s[n + 1];
    GUID null = {0};
    struct { void *args, *named; uint32_t nargs, nnamed; } params = {0};
    for (int i = 0; i < n; i++) {
        s[i] = o->sinks[i].sink;
        CALL(s[i], 1);
    }
    for (int i = 0; i < n; i++) {
        if (CALL(s[i], 6, 1, &null, 0, (uint16_t)1, &params, NULL, NULL, NULL) == E_NOTIMPL) CALL(s[i], 7);
        CALL(s[i], 2);
    }
    return S_OK;
}

/* Functions and Info */

static HRESULT new_var_double(Unk p, BSTR name, void **out) { *out = &variable(VAR_DOUBLE, name)->vtbl; return S_OK; }
static HRESULT new_var_string(Unk p, BSTR name, void **out) { *out = &variable(VAR_STRING, name)->vtbl; return S_OK; }
static HRESULT new_var_integer(Unk p, BSTR name, void **out) { *out = &variable(VAR_INTEGER, name)->vtbl; return S_OK; }
static HRESULT new_list(Unk p, BSTR filter, void **out) { *out = &create(LIST, filter)->vtbl; return S_OK; }

static HRESULT new_pipe(BSTR name, int slots, int senders, int role, void **out)
{
    Obj *o = create(PIPE, name);
    o->role = role;
    o->max_slots = slots;
    o->max_senders = senders;
    *out = &o->vtbl;
    return S_OK;
}
static HRESULT new_receiving(Unk p, BSTR name, int slots, int senders, void **out) { return new_pipe(name, slots, senders, RECEIVING, out); }
static HRESULT new_sending(Unk p, BSTR name, int slots, int senders, void **out) { return new_pipe(name, slots, senders, SENDING, out); }

static HRESULT product_name(Unk p, BSTR *out) { *out = bstr_of("Stand-in server of Interop.renlaVio"); return S_OK; }
static HRESULT product_id(Unk p, int *out) { *out = 4242; return S_OK; }
static HRESULT version(Unk p, BSTR *out) { *out = bstr_of("1.0 (stand-in)"); return S_OK; }
static HRESULT core_version(Unk p, BSTR *out) { *out = bstr_of("1.0 (stand-in core)"); return S_OK; }

static HRESULT config(Unk p, BSTR *name, BSTR *out) /* the environment variable of that name */
{
    char *s = narrow(*name), *v = *s ? getenv(s) : NULL;
    *out = bstr_of(v ? v : "");
    free(s);
    return S_OK;
}

/* Pipes */

static HRESULT send_trigger(Unk p, int16_t *out) /* Changed on every receiving end of that name */
{
    Obj *o = OBJ(p, vtbl), **to = NULL;
    int n = 0;
    pthread_mutex_lock(&lock);
    for (Obj *r = objects; o->role == SENDING && r; r = r->next)
        if (r->kind == PIPE && r->role == RECEIVING && same(r->name, o->name)) {
            to = realloc(to, (n + 1) * sizeof *to);
            to[n++] = r;
            ref(r, 1);
        }
    for (int i = 0; i < n; i++) {
        fire((Unk)&to[i]->vtbl);
        ref(to[i], -1);
    }
    pthread_mutex_unlock(&lock);
    free(to);
    *out = n ? -1 : 0;
    return S_OK;
}

/* Lists */

static Record **slot(int handle) /* the link to that record, or the end of the table */
{
    Record **r = &records;
    while (*r && (*r)->handle != handle) r = &(*r)->next;
    return r;
}

static int convert(char *v, int type, Record *r) /* converts the VARIANT in place to the type */
{
    uint16_t *vt = (uint16_t *)v;
    void *val = v + 8;
    BSTR in = *vt == VT_BSTR ? *(BSTR *)val : NULL;
    double d = *vt == VT_I4 ? *(int32_t *)val : *vt == VT_R8 ? *(double *)val : NAN;
    char buf[32], *end, *s;
    if (*vt != VT_I4 && *vt != VT_R8 && *vt != VT_BSTR) return 0;
    if (type == bwSTRING) {
        if (*vt != VT_BSTR) {
            if (*vt == VT_I4) sprintf(buf, "%d", *(int32_t *)val);
            else sprintf(buf, "%.15g", d);
            *(BSTR *)val = bstr_of(buf);
            *vt = VT_BSTR;
        }
        r->sval = bstr(*(BSTR *)val, blen(*(BSTR *)val));
        return 1;
    }
    if (*vt == VT_BSTR) {
        s = narrow(in);
        d = strtod(s, &end);
        if (!*s || *end) d = NAN; /* not a number */
        free(s);
    }
    if (type == bwINTEGER && d > -2147483648.5 && d < 2147483647.5) {
        *vt = VT_I4;
        *(int32_t *)val = r->ival = (int)lrint(d);
    } else if (type == bwDOUBLE && !isnan(d)) {
        *vt = VT_R8;
        *(double *)val = r->dval = d;
    } else return 0;
    bfree(in); /* the value that it replaces */
    return 1;
}

static int add_record(BSTR name, int type, char *v) /* its handle, or an error code */
{
    Record *r = records, n = {0};
    while (r && !same(r->name, name)) r = r->next;
    if (r) return E_DUPLICATE_KEY;
    if (!convert(v, type, &n)) return E_INVALID_PARAMETER;
    r = malloc(sizeof *r);
    *r = n;
    r->type = type;
    r->name = bstr(name, blen(name));
    r->handle = ++last_handle;
    *slot(0) = r;
    return r->handle;
}

static HRESULT list_create(Unk p, BSTR name, int type, char *v, int16_t *out) { *out = add_record(name, type, v) > 0 ? -1 : 0; return S_OK; }
static HRESULT list_create_handle(Unk p, BSTR name, int type, char *v, int *out) { *out = add_record(name, type, v); return S_OK; }

static HRESULT list_set_properties(Unk p, BSTR description, int refresh, int resolution, double min, double max, int16_t *out)
{
    Record *r = *slot(OBJ(p, vtbl)->current);
    *out = r ? -1 : 0;
    if (r) {
        bfree(r->description);
        r->description = bstr(description, blen(description));
        r->refresh = refresh;
        r->resolution = resolution;
        r->min = min;
        r->max = max;
    }
    return S_OK;
}

static HRESULT list_find_handle(Unk p, int handle, int16_t *out)
{
    *out = *slot(handle) ? -1 : 0;
    if (*out) OBJ(p, vtbl)->current = handle;
    return S_OK;
}

static HRESULT list_delete(Unk p, int16_t *out)
{
    Obj *o = OBJ(p, vtbl);
    Record **s = slot(o->current), *r = *s;
    *out = r ? -1 : 0;
    if (r) {
        *s = r->next;
        bfree(r->name);
        bfree(r->sval);
        bfree(r->description);
        free(r);
        o->current = 0;
    }
    return S_OK;
}

static int16_t find_after(Obj *o, int handle) /* the first record past that handle that the filter takes */
{
    Record *r = records;
    while (r && !(r->handle > handle && prefix(o->name, r->name))) r = r->next;
    if (r) o->current = r->handle;
    return r ? -1 : 0;
}
static HRESULT list_find_first(Unk p, int16_t *out) { *out = find_after(OBJ(p, vtbl), 0); return S_OK; }
static HRESULT list_find_next(Unk p, int16_t *out) { Obj *o = OBJ(p, vtbl); *out = o->current ? find_after(o, o->current) : 0; return S_OK; }

/* Vtables, and CoCreateInstance */

#define DISPATCH qi, addref, release, type_info_count, notimpl, notimpl, notimpl
static void *functions_vtbl[] = {DISPATCH, new_var_double, new_var_string, new_var_integer, new_list, new_receiving, new_sending};
static void *info_vtbl[] = {DISPATCH, product_name, product_id, version, core_version, config};
static void *list_vtbl[] = {DISPATCH, fire, list_create, list_set_properties, list_create_handle, list_find_handle,
                            list_delete, list_find_first, list_find_next};
static void *pipe_vtbl[] = {DISPATCH, fire, send_trigger};
static void *var_vtbl[] = {DISPATCH, fire};
void *kind_vtbl[] = {functions_vtbl, info_vtbl, list_vtbl, pipe_vtbl, var_vtbl, var_vtbl, var_vtbl};
void *cpc_vtbl[] = {cpc_qi, cpc_addref, cpc_release, notimpl, cpc_find};
void *cp_vtbl[] = {cp_qi, cp_addref, cp_release, notimpl, notimpl, cp_advise, cp_unadvise, notimpl};

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **out)
{
    for (int k = FUNCTIONS; k <= VAR_STRING; k++)
        if (is(clsid, kinds[k].clsid)) {
            Obj *o = k >= VAR_DOUBLE ? variable(k, NULL) : create(k, NULL);
            HRESULT hr = qi((Unk)&o->vtbl, iid, out);
            ref(o, -1);
            return hr;
        }
    *out = NULL;
    return REGDB_E_CLASSNOTREG;
}
