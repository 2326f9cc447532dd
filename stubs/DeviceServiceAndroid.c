/*
 * Stand-in for the native Android device library (DeviceServiceAndroid.dll) that talks to a phone
 * over USB. It simulates one phone described by a small text file, read afresh on every call, whose
 * path the environment variable DEVICESERVICE_PHONE gives (default: phone.txt in the current
 * folder). One "key=value" a line:
 *   plugged=1  manufacturer=samsung  model=SM-G960F  release=8.1.0  serial=R58M40ABC
 *   debugging=1  installed=0  authorised=0  rooted=0
 * No file, or plugged=0, is no phone. Installing the helper app marks it installed until the
 * phone is unplugged.
 */
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Laid out as __AndBaseInfo in AndroidDeviceStructs.cs. */
typedef struct
{
    char m_szDeviceId[32];
    char m_szRelease[32];
    char m_szManufacturer[32];
    char m_szModel[32];
    char m_szGUID[32];
    signed char nIsAuthorization;
    signed char nApkInstallIsFinsts;
} AndBaseInfo;

typedef struct
{
    int plugged;
    int debugging;
    int installed;
    int authorised;
    int rooted;
} Phone;

typedef struct
{
    int id;
} AnDevice;

static pthread_mutex_t g_lock = PTHREAD_MUTEX_INITIALIZER;
static AndBaseInfo g_info;
static AnDevice g_device = { 1 };
static int g_connection;
static int g_apkInstalled;

static void copy_field(char *field, const char *value)
{
    strncpy(field, value, 31);
    field[31] = '\0';
}

/* Reads the phone file into g_info; returns the phone as it now stands. */
static Phone refresh(void)
{
    const char *path = getenv("DEVICESERVICE_PHONE");
    char line[256];
    Phone phone = { 0, 0, 0, 0, 0 };
    AndBaseInfo info;
    FILE *file;

    memset(&info, 0, sizeof(info));
    file = fopen(path != NULL && path[0] != '\0' ? path : "phone.txt", "r");
    if (file != NULL)
    {
        while (fgets(line, sizeof(line), file) != NULL)
        {
            char *value = strchr(line, '=');
            if (value == NULL)
            {
                continue;
            }
            *value++ = '\0';
            value[strcspn(value, "\r\n")] = '\0';
            if (strcmp(line, "plugged") == 0) phone.plugged = atoi(value);
            else if (strcmp(line, "debugging") == 0) phone.debugging = atoi(value);
            else if (strcmp(line, "installed") == 0) phone.installed = atoi(value);
            else if (strcmp(line, "authorised") == 0) phone.authorised = atoi(value);
            else if (strcmp(line, "rooted") == 0) phone.rooted = atoi(value);
            else if (strcmp(line, "manufacturer") == 0) copy_field(info.m_szManufacturer, value);
            else if (strcmp(line, "model") == 0) copy_field(info.m_szModel, value);
            else if (strcmp(line, "release") == 0) copy_field(info.m_szRelease, value);
            else if (strcmp(line, "serial") == 0)
            {
                copy_field(info.m_szGUID, value);
                copy_field(info.m_szDeviceId, value);
            }
        }
        fclose(file);
    }

    pthread_mutex_lock(&g_lock);
    if (!phone.plugged)
    {
        g_apkInstalled = 0;
    }
    phone.installed = phone.plugged && (phone.installed || g_apkInstalled);
    phone.authorised = phone.installed && phone.authorised;
    if (phone.plugged)
    {
        memcpy(g_info.m_szDeviceId, info.m_szDeviceId, sizeof(info.m_szDeviceId));
        memcpy(g_info.m_szRelease, info.m_szRelease, sizeof(info.m_szRelease));
        memcpy(g_info.m_szManufacturer, info.m_szManufacturer, sizeof(info.m_szManufacturer));
        memcpy(g_info.m_szModel, info.m_szModel, sizeof(info.m_szModel));
        memcpy(g_info.m_szGUID, info.m_szGUID, sizeof(info.m_szGUID));
    }
    g_info.nApkInstallIsFinsts = (signed char)phone.installed;
    g_info.nIsAuthorization = (signed char)phone.authorised;
    pthread_mutex_unlock(&g_lock);
    return phone;
}

int AnDeviceDetect(void)
{
    return refresh().plugged ? 1 : 0;
}

int AnDeviceGetDevice(AnDevice **device, void **handle, AndBaseInfo **info)
{
    if (!refresh().plugged)
    {
        return -1;
    }
    *device = &g_device;
    *handle = &g_connection;
    *info = &g_info;
    return 0;
}

int AnDeviceInstallApk(AnDevice *device, const char *apkPath)
{
    Phone phone = refresh();
    if (device != &g_device || !phone.plugged || !phone.debugging || apkPath == NULL || apkPath[0] == '\0')
    {
        return -1;
    }
    pthread_mutex_lock(&g_lock);
    g_apkInstalled = 1;
    pthread_mutex_unlock(&g_lock);
    refresh();
    return 0;
}

int AnDeviceIsConnected(void *handle)
{
    return handle == &g_connection && refresh().plugged;
}

int AnDeviceIsDebugModel(AnDevice *device)
{
    Phone phone = refresh();
    return device == &g_device && phone.plugged && phone.debugging;
}

int AnDeviceIsInstallApk(AnDevice *device)
{
    return device == &g_device && refresh().installed;
}

int AnDeviceIsRoot(AndBaseInfo *info)
{
    return info == &g_info && refresh().rooted;
}

/* Shows the authorisation prompt on the phone again: possible once the helper app is installed. */
int AnAuthenticateShow(void *info)
{
    return info == &g_info && refresh().installed ? 0 : -1;
}
