/* Stand-in for Windows' COM runtime (ole32) with the SvBrowser ActiveX control in it, which these
   machines lack. With no OPC server and no dialog here, Browse writes what it was asked to browse. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { uint32_t a; uint16_t b, c; uint8_t d[8]; } GUID;
typedef struct { void **vtbl; long refs; } Control;

static const GUID clsid = {0xD873EFB8, 0x2A5D, 0x4519, {0xA3, 0x62, 0x71, 0x99, 0x4A, 0x3A, 0x4F, 0xEA}};
static const GUID iid = {0x6927E367, 0x3178, 0x4C83, {0xA9, 0x22, 0xB1, 0xED, 0x2E, 0x93, 0x8D, 0xC1}};
static const GUID iunknown = {0, 0, 0, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}}; /* IDispatch differs in a: 0x20400 */

static long AddRef(Control *o) { return ++o->refs; }

static long Release(Control *o)
{
    long refs = --o->refs;
    if (!refs)
        free(o);
    return refs;
}

static int32_t QueryInterface(Control *o, const GUID *id, void **out)
{
    int ok = !memcmp(id, &iid, 16) || ((id->a == 0 || id->a == 0x20400) && !memcmp(&id->b, &iunknown.b, 12));
    *out = ok ? o : NULL;
    if (!ok)
        return 0x80004002; /* E_NOINTERFACE */
    AddRef(o);
    return 0;
}

static void put(const uint16_t *s)
{
    for (; s && *s; s++)
        putchar(*s < 128 ? *s : '?');
}

static int32_t Browse(Control *o, const uint16_t *server, const uint16_t *item)
{
    printf("SvBrowser stand-in: browse ");
    put(server);
    printf(" for ");
    put(item);
    printf("\n");
    fflush(stdout);
    return server && *server;
}

/* IUnknown's three slots, IDispatch's four (never called), then Browse. */
static void *vtbl[] = {QueryInterface, AddRef, Release, NULL, NULL, NULL, NULL, Browse};

int32_t CoCreateInstance(const GUID *c, void *outer, uint32_t context, const GUID *id, void **out)
{
    Control *o;
    int32_t hr;
    *out = NULL;
    if (memcmp(c, &clsid, 16))
        return 0x80040154; /* REGDB_E_CLASSNOTREG */
    o = malloc(sizeof *o);
    o->vtbl = vtbl;
    o->refs = 1;
    hr = QueryInterface(o, id, out);
    Release(o);
    return hr;
}
