/*
 * 替身：Windows User32.dll 的 DestroyIcon，供 Mono 在 Linux 上运行本程序（编译为 libUser32.so）。
 * Mono 下 HICON 即 libgdiplus 的位图指针，销毁图标就是释放这个位图。
 */
extern int GdipDisposeImage(void *image);

int DestroyIcon(void *hIcon)
{
    return 0 == GdipDisposeImage(hIcon);
}
