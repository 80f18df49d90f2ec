/*
 * 替身：Windows 外壳 Shell32.dll 的两个函数，供 Mono 在 Linux 上运行本程序（编译为 libShell32.so）。
 * SHGetFileInfo 给出一个空白的 16x16 图标（Mono 下 HICON 即 libgdiplus 的位图指针）；
 * SHObjectProperties 不显示属性对话框，只把要显示的路径打印到标准输出。
 */
#include <stdio.h>
#include <string.h>
#include <stdint.h>

typedef struct
{
    void *hIcon;
    int iIcon;
    unsigned dwAttributes;
    uint16_t szDisplayName[260];
    uint16_t szTypeName[80];
} SHFILEINFO;

extern int GdipCreateBitmapFromScan0(int width, int height, int stride, int format, void *scan0, void **bitmap);

void *SHGetFileInfo(const uint16_t *pszPath, unsigned dwFileAttributes, SHFILEINFO *psfi, unsigned cbFileInfo, unsigned uFlags)
{
    memset(psfi, 0, sizeof(SHFILEINFO));
    GdipCreateBitmapFromScan0(16, 16, 0, 0x26200A /* 32bpp ARGB */, NULL, &psfi->hIcon);
    return (void *)1;
}

int SHObjectProperties(void *hwnd, unsigned dwType, const uint16_t *szObject, const uint16_t *szPage)
{
    printf("属性: ");
    for (; *szObject; ++szObject)
    {
        /* UTF-16 转 UTF-8（基本多文种平面） */
        unsigned c = *szObject;
        if (c < 0x80)
            putchar(c);
        else if (c < 0x800)
            printf("%c%c", 0xC0 | (c >> 6), 0x80 | (c & 0x3F));
        else
            printf("%c%c%c", 0xE0 | (c >> 12), 0x80 | ((c >> 6) & 0x3F), 0x80 | (c & 0x3F));
    }
    printf("\n");
    fflush(stdout);
    return 1;
}
