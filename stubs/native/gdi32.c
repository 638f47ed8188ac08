/* Stand-in for Windows' Gdi32.dll on Mono: only CreateRoundRectRgn, which Form1 calls to round its
 * corners. libgdiplus takes a GpRegion pointer as the HRGN that Region.FromHrgn copies, so the
 * rounded rectangle is built as a GDI+ path and turned into a region. Built by src/DalteLio.csproj
 * into libGdi32.so beside the exe. */
#include <stddef.h>

typedef void GpPath;
typedef void GpRegion;
extern int GdipCreatePath(int fillMode, GpPath **path);
extern int GdipAddPathArc(GpPath *path, float x, float y, float width, float height, float startAngle, float sweepAngle);
extern int GdipClosePathFigure(GpPath *path);
extern int GdipCreateRegionPath(GpPath *path, GpRegion **region);
extern int GdipDeletePath(GpPath *path);

void *CreateRoundRectRgn(int left, int top, int right, int bottom, int widthEllipse, int heightEllipse)
{
    GpPath *path = NULL;
    GpRegion *region = NULL;
    float w = widthEllipse, h = heightEllipse;
    float r = right - w, b = bottom - h;

    if (GdipCreatePath(0, &path) != 0)
        return NULL;
    GdipAddPathArc(path, left, top, w, h, 180, 90);
    GdipAddPathArc(path, r, top, w, h, 270, 90);
    GdipAddPathArc(path, r, b, w, h, 0, 90);
    GdipAddPathArc(path, left, b, w, h, 90, 90);
    GdipClosePathFigure(path);
    if (GdipCreateRegionPath(path, &region) != 0)
        region = NULL;
    GdipDeletePath(path);
    return region;
}
