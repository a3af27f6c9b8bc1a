/*
 * Not a stand-in: a wrapper around Mono's libgdiplus (6.1), whose font and text calls corrupt its heap when two threads
 * make them at once (double free at the next font deletion). The program draws on two GUI threads (the touch panel runs
 * in its own message loop), so each of those calls here takes one process-wide lock and goes on to libgdiplus; every
 * other GDI+ function is libgdiplus's own (this library depends on it). GdiPlusSerial.cs maps System.Drawing's
 * "gdiplus" to this library.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <pthread.h>
static pthread_mutex_t m;
static pthread_once_t once = PTHREAD_ONCE_INIT;
static void init(void) { pthread_mutexattr_t a; pthread_mutexattr_init(&a); pthread_mutexattr_settype(&a, PTHREAD_MUTEX_RECURSIVE); pthread_mutex_init(&m, &a); }
/* P: a pointer argument. W: the wrapper of one libgdiplus function, with that function's parameters. */
#define P void *
#define W(name, params, args) \
  int name params { static int (*real) params; pthread_once(&once, init); if (!real) real = dlsym(RTLD_NEXT, #name); \
    pthread_mutex_lock(&m); int r = real args; pthread_mutex_unlock(&m); return r; }
W(GdipAddPathString, (P a, P b, int c, P d, int e, float f, P g, P h), (a, b, c, d, e, f, g, h))
W(GdipAddPathStringI, (P a, P b, int c, P d, int e, float f, P g, P h), (a, b, c, d, e, f, g, h))
W(GdipCloneFont, (P a, P b), (a, b))
W(GdipCloneFontFamily, (P a, P b), (a, b))
W(GdipCreateFont, (P a, float b, int c, int d, P e), (a, b, c, d, e))
W(GdipCreateFontFamilyFromName, (P a, P b, P c), (a, b, c))
W(GdipCreateFontFromHfontA, (P a, P b, P c), (a, b, c))
W(GdipCreateFontFromLogfontA, (P a, P b, P c), (a, b, c))
W(GdipCreateFontFromLogfontW, (P a, P b, P c), (a, b, c))
W(GdipDeleteFont, (P a), (a))
W(GdipDeleteFontFamily, (P a), (a))
W(GdipDeletePrivateFontCollection, (P a), (a))
W(GdipDrawDriverString, (P a, P b, int c, P d, P e, P f, int g, P h), (a, b, c, d, e, f, g, h))
W(GdipDrawString, (P a, P b, int c, P d, P e, P f, P g), (a, b, c, d, e, f, g))
W(GdipGetFamily, (P a, P b), (a, b))
W(GdipGetFamilyName, (P a, P b, int c), (a, b, c))
W(GdipGetFontCollectionFamilyCount, (P a, P b), (a, b))
W(GdipGetFontCollectionFamilyList, (P a, int b, P c, P d), (a, b, c, d))
W(GdipGetFontHeight, (P a, P b, P c), (a, b, c))
W(GdipGetFontHeightGivenDPI, (P a, float b, P c), (a, b, c))
W(GdipGetGenericFontFamilyMonospace, (P a), (a))
W(GdipGetGenericFontFamilySansSerif, (P a), (a))
W(GdipGetGenericFontFamilySerif, (P a), (a))
W(GdipGetLogFontA, (P a, P b, P c), (a, b, c))
W(GdipGetLogFontW, (P a, P b, P c), (a, b, c))
W(GdipMeasureCharacterRanges, (P a, P b, int c, P d, P e, P f, int g, P h), (a, b, c, d, e, f, g, h))
W(GdipMeasureDriverString, (P a, P b, int c, P d, P e, int f, P g, P h), (a, b, c, d, e, f, g, h))
W(GdipMeasureString, (P a, P b, int c, P d, P e, P f, P g, P h, P i), (a, b, c, d, e, f, g, h, i))
W(GdipNewInstalledFontCollection, (P a), (a))
W(GdipNewPrivateFontCollection, (P a), (a))
W(GdipPrivateAddFontFile, (P a, P b), (a, b))
W(GdipPrivateAddMemoryFont, (P a, P b, int c), (a, b, c))
W(GdipGetEmHeight, (P a, int b, P c), (a, b, c))
W(GdipGetCellAscent, (P a, int b, P c), (a, b, c))
W(GdipGetCellDescent, (P a, int b, P c), (a, b, c))
W(GdipGetLineSpacing, (P a, int b, P c), (a, b, c))
W(GdipDeleteGraphics, (P a), (a))
