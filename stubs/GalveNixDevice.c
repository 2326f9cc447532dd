/*
 * Stand-in for the native iOS device library that 003_GalveNix calls (Module1, GalveNixDevice.dll).
 * It talks to no phone. Device handle N is the folder $IOS_DEVICE_ROOT/N:
 *   music/   its files are the phone's music (media kind 1)
 *   videos/  its files are the phone's videos (media kind 2)
 *   junk/    its files are the phone's junk files: a scan counts and sizes them, a clean removes
 *            them; entries that are not plain files, or that cannot be removed, count as suspects.
 * A handle with no folder binds nothing: every Get call returns NULL.
 * Each junk entry takes STEP_DELAY_US, as a phone over USB would, so progress can be watched.
 */
#include <dirent.h>
#include <errno.h>
#include <limits.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <unistd.h>

#define MAX_DEVICES 64
#define TEXT_LEN 260
#define STEP_DELAY_US 20000

typedef struct MediaInfo
{
    int64_t FileSize;
    int32_t Kind;
    uint16_t wszName[TEXT_LEN];
    uint16_t wszPath[TEXT_LEN];
} MediaInfo;

typedef struct ProcessInfo
{
    int64_t FileSize;
    uint16_t wszMessage[TEXT_LEN];
    int32_t FilesCount;
    int32_t SuspectCount;
    uint8_t Completed;
    uint8_t ScanOrClean;
} ProcessInfo;

typedef void (*LoadMediaProgressCallback)(int loadCount, int totalCount, MediaInfo *info);

/* One bound device: its handle and its folder. Managers of every kind are this record. */
typedef struct Device
{
    int handle;
    char path[PATH_MAX];
} Device;

static Device g_devices[MAX_DEVICES];
static int g_deviceCount;
static pthread_mutex_t g_lock = PTHREAD_MUTEX_INITIALIZER;

static Device *bind_device(int handle)
{
    const char *root = getenv("IOS_DEVICE_ROOT");
    char path[PATH_MAX];
    struct stat st;
    Device *device = NULL;
    int i;

    if (root == NULL || snprintf(path, sizeof path, "%s/%d", root, handle) >= (int)sizeof path
        || stat(path, &st) != 0 || !S_ISDIR(st.st_mode))
        return NULL;
    pthread_mutex_lock(&g_lock);
    for (i = 0; i < g_deviceCount && device == NULL; i++)
        if (g_devices[i].handle == handle)
            device = &g_devices[i];
    if (device == NULL && g_deviceCount < MAX_DEVICES)
        device = &g_devices[g_deviceCount++];
    if (device != NULL)
    {
        device->handle = handle;
        strcpy(device->path, path);
    }
    pthread_mutex_unlock(&g_lock);
    return device;
}

void *IosGetMediaManager(int deviceHandle) { return bind_device(deviceHandle); }
void *IosGetFileManager(int deviceHandle) { return bind_device(deviceHandle); }
void *IosGetPhotoManager(int deviceHandle) { return bind_device(deviceHandle); }
void *IosGetScanDevice(int deviceHandle) { return bind_device(deviceHandle); }

/* Copies UTF-8 text into a null-ended UTF-16 buffer of cap characters, cutting what does not fit. */
static void to_utf16(uint16_t *dst, size_t cap, const char *src)
{
    const unsigned char *s = (const unsigned char *)src;
    size_t n = 0;

    while (*s && n + 2 < cap)
    {
        uint32_t c = *s++;
        int extra = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if (extra)
            c &= 0x3F >> extra;
        while (extra-- > 0 && (*s & 0xC0) == 0x80)
            c = (c << 6) | (*s++ & 0x3F);
        if (c >= 0x10000)
        {
            c -= 0x10000;
            dst[n++] = (uint16_t)(0xD800 | (c >> 10));
            dst[n++] = (uint16_t)(0xDC00 | (c & 0x3FF));
        }
        else
            dst[n++] = (uint16_t)c;
    }
    dst[n] = 0;
}

static int visible(const struct dirent *entry)
{
    return strcmp(entry->d_name, ".") != 0 && strcmp(entry->d_name, "..") != 0;
}

/* Appends the plain files of one media folder of the device; a missing folder adds nothing. */
static int collect_media(Device *device, const char *folder, int kind, MediaInfo **items, int *count)
{
    char dir[PATH_MAX + 16], file[PATH_MAX + 300], relative[PATH_MAX];
    struct dirent **names;
    struct stat st;
    int n, i;

    snprintf(dir, sizeof dir, "%s/%s", device->path, folder);
    n = scandir(dir, &names, visible, alphasort);
    if (n < 0)
        return errno == ENOENT ? 0 : -2;
    for (i = 0; i < n; i++)
    {
        snprintf(file, sizeof file, "%s/%s", dir, names[i]->d_name);
        if (stat(file, &st) == 0 && S_ISREG(st.st_mode))
        {
            MediaInfo *item;
            *items = realloc(*items, (*count + 1) * sizeof(MediaInfo));
            item = &(*items)[(*count)++];
            memset(item, 0, sizeof *item);
            item->FileSize = st.st_size;
            item->Kind = kind;
            snprintf(relative, sizeof relative, "%s/%s", folder, names[i]->d_name);
            to_utf16(item->wszName, TEXT_LEN, names[i]->d_name);
            to_utf16(item->wszPath, TEXT_LEN, relative);
        }
        free(names[i]);
    }
    free(names);
    return 0;
}

/* Loads the media of one kind (0 all, 1 music, 2 video), calling back once per item. */
int IosMediaManagerLoad(Device *device, int kind, LoadMediaProgressCallback callback)
{
    MediaInfo *items = NULL;
    int count = 0, ret = 0, i;

    if (device == NULL)
        return -1;
    if (kind == 0 || kind == 1)
        ret = collect_media(device, "music", 1, &items, &count);
    if (ret == 0 && (kind == 0 || kind == 2))
        ret = collect_media(device, "videos", 2, &items, &count);
    for (i = 0; ret == 0 && i < count; i++)
        callback(i + 1, count, &items[i]);
    free(items);
    return ret == 0 ? count : ret;
}

/* Walks junk/, scanning or removing each plain file, and sets Completed last whatever happens. */
static int run_junk(Device *device, ProcessInfo *info, int clean)
{
    char dir[PATH_MAX + 16], file[PATH_MAX + 300];
    uint16_t message[TEXT_LEN];
    struct dirent **names;
    struct stat st;
    int n, i, ret = 0;

    info->ScanOrClean = (uint8_t)!clean;
    if (device == NULL)
        ret = -1;
    else
    {
        snprintf(dir, sizeof dir, "%s/junk", device->path);
        n = scandir(dir, &names, visible, alphasort);
        if (n < 0)
            ret = errno == ENOENT ? 0 : -2;
        for (i = 0; i < n; i++)
        {
            snprintf(file, sizeof file, "%s/%s", dir, names[i]->d_name);
            if (lstat(file, &st) == 0 && S_ISREG(st.st_mode) && (!clean || remove(file) == 0))
            {
                /* Built aside and copied whole, so a poll rarely sees half a name. */
                to_utf16(message, TEXT_LEN, names[i]->d_name);
                memcpy(info->wszMessage, message, sizeof message);
                info->FileSize += st.st_size;
                info->FilesCount++;
                ret++;
            }
            else
                info->SuspectCount++;
            free(names[i]);
            usleep(STEP_DELAY_US);
        }
        if (n >= 0)
            free(names);
    }
    __atomic_store_n(&info->Completed, 1, __ATOMIC_RELEASE);
    return ret;
}

int IosScanJunkFiles(Device *device, ProcessInfo *info) { return run_junk(device, info, 0); }
int IosCleanJunkFiles(Device *device, ProcessInfo *info) { return run_junk(device, info, 1); }
