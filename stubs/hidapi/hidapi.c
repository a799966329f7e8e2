/*
 * Stand-in for hidapi.dll, the HID library that the program's USB reader code (USBReader) calls. The USB pedometer
 * reader is a device and is not rebuilt: this library acts as hidapi does when no reader is attached. It lists no
 * devices, opens nothing, and a read or write on no device fails. A real hidapi.dll of the same bitness put beside
 * the program in its place reaches a reader.
 *
 * Built with Debian's mingw-w64 cross compiler (README):
 *   i686-w64-mingw32-gcc -shared -O2 -s -static-libgcc -o hidapi.dll hidapi.c
 */
#include <stddef.h>
#include <wchar.h>

#define HID_API_EXPORT __declspec(dllexport)

typedef struct hid_device_ hid_device;
struct hid_device_info;

HID_API_EXPORT int hid_init(void)
{
    return 0;
}

HID_API_EXPORT int hid_exit(void)
{
    return 0;
}

/* No devices: an empty list is a null pointer. */
HID_API_EXPORT struct hid_device_info *hid_enumerate(unsigned short vendor_id, unsigned short product_id)
{
    (void)vendor_id;
    (void)product_id;
    return NULL;
}

HID_API_EXPORT void hid_free_enumeration(struct hid_device_info *devs)
{
    (void)devs;
}

HID_API_EXPORT hid_device *hid_open(unsigned short vendor_id, unsigned short product_id, const wchar_t *serial_number)
{
    (void)vendor_id;
    (void)product_id;
    (void)serial_number;
    return NULL;
}

HID_API_EXPORT hid_device *hid_open_path(const char *path)
{
    (void)path;
    return NULL;
}

HID_API_EXPORT int hid_write(hid_device *dev, const unsigned char *data, size_t length)
{
    (void)dev;
    (void)data;
    (void)length;
    return -1;
}

HID_API_EXPORT int hid_read_timeout(hid_device *dev, unsigned char *data, size_t length, int milliseconds)
{
    (void)dev;
    (void)data;
    (void)length;
    (void)milliseconds;
    return -1;
}

HID_API_EXPORT int hid_set_nonblocking(hid_device *dev, int nonblock)
{
    (void)dev;
    (void)nonblock;
    return -1;
}

HID_API_EXPORT void hid_close(hid_device *dev)
{
    (void)dev;
}
