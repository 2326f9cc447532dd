/*
 * Stand-in for the native log library of 005_CYSAREX (NativeModule.InitializeLog).
 * It really starts a log: it opens <folder>/native.log for appending and writes a start line.
 * The folder is the one passed in, or, when the caller passes none (0), the one the
 * NATIVE_LOG_DIR environment variable names, else the current folder; it is created when missing.
 * Returns nonzero once the log is started, 0 when it cannot start (the folder or file cannot be
 * made or written).
 */
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <sys/stat.h>
#include <time.h>

static FILE *g_log = NULL;

int InitializeLog(const char *folder, unsigned int levelMask)
{
    char path[4096];
    char stamp[32];
    time_t now = time(NULL);
    FILE *log;

    if (folder == NULL)
        folder = getenv("NATIVE_LOG_DIR");
    if (folder == NULL || *folder == '\0')
        folder = ".";
    if (mkdir(folder, 0755) != 0 && errno != EEXIST)
        return 0;
    if (snprintf(path, sizeof path, "%s/native.log", folder) >= (int)sizeof path)
        return 0;
    log = fopen(path, "a");
    if (log == NULL)
        return 0;
    strftime(stamp, sizeof stamp, "%Y-%m-%d %H:%M:%S", localtime(&now));
    if (fprintf(log, "%s log started, level mask 0x%02x\n", stamp, levelMask) < 0 || fflush(log) != 0)
    {
        fclose(log);
        return 0;
    }
    if (g_log != NULL)
        fclose(g_log);
    g_log = log;
    return 1;
}
