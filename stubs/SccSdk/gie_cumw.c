/*
 * Stand-in for the alarm-centre SDK SCC_SDK\GIE_CUMW.dll that torroRix.Device.GIE (013, SCC_SDK.cs)
 * imports; the real library cannot be had. Built with gcc into libGIE_CUMW.so and mapped by the
 * dllmap in torroRix.Device.GIE.dll.config.
 *
 * It exports the functions 013 declares, checks an account (user, password, domain) against its
 * data file, hands out login handles and fills the caller's buffer with the groups and cameras
 * of its data file. The data file is the file named by the environment variable GIE_CUMW_DATA,
 * else GIE_CUMW.txt beside this library. Lines:
 *   account <user> <password> <domain>
 *   group   <id> <parentId> <name...>
 *   camera  <id> <parentId> <status> <name...>
 * Blank lines and lines starting with '#' are skipped.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#ifdef _WIN32
#define API __declspec(dllexport) int32_t __stdcall
#else
#define API __attribute__((visibility("default"))) int32_t
#endif

#define CUMW_ERROR_OK 0
#define CUMW_ERROR_INIT_NO 2
#define CUMW_ERROR_PARAM_INVALIDATE 32
#define CUMW_ERROR_LOGIN_USER_OR_PWD 67
#define CUMW_ERROR_STACK_NOT_LOGIN 24583

#pragma pack(push, 1)
typedef struct {
    uint32_t ulStructLen;
    int32_t lQueryType;
    char pszDeviceGroupID[20];
    int32_t lSync;
    uint32_t ulDeviceCount;
    void *pDevListInfoBuf;
    uint32_t ulDevListInfoBufLen;
    uint32_t ulTotalLens;
    uint32_t ulOnlineLens;
} IPI_GETDEVICELIST;

typedef struct {
    uint32_t ulGroupType;
    uint32_t ulDeviceType; /* 0 group, 1 camera point */
    char pszID[21];
    char pszParentID[21];
    char pszName[129];
    uint8_t ucStatus;
    int64_t ullDeviceRight;
} CUMW_DEVICEINFO;
#pragma pack(pop)

typedef int32_t (*UnifyCallBack)(void *info, void *user);

#define MAX_LOGINS 64
static struct { int used; char user[64]; char domain[64]; UnifyCallBack cb; void *cbUser; } logins[MAX_LOGINS];
static int initialised = 0;

static FILE *open_data(void)
{
    const char *env = getenv("GIE_CUMW_DATA");
    if (env && *env) return fopen(env, "r");
    Dl_info info;
    char path[4096];
    if (!dladdr((void *)&open_data, &info) || !info.dli_fname) return NULL;
    snprintf(path, sizeof path, "%s", info.dli_fname);
    char *slash = strrchr(path, '/');
    if (slash) slash[1] = 0; else path[0] = 0;
    strncat(path, "GIE_CUMW.txt", sizeof path - strlen(path) - 1);
    return fopen(path, "r");
}

/* Splits off the next blank-separated word; returns NULL at the end of the line. */
static char *word(char **s)
{
    while (**s == ' ' || **s == '\t') (*s)++;
    if (!**s) return NULL;
    char *w = *s;
    while (**s && **s != ' ' && **s != '\t') (*s)++;
    if (**s) *(*s)++ = 0;
    return w;
}

static void chomp(char *line)
{
    size_t n = strlen(line);
    while (n && (line[n - 1] == '\n' || line[n - 1] == '\r')) line[--n] = 0;
}

static int check_account(const char *user, const char *pwd, const char *domain)
{
    FILE *f = open_data();
    char line[1024];
    int ok = 0;
    if (!f) return 0;
    while (!ok && fgets(line, sizeof line, f)) {
        char *s = line, *kind, *u, *p, *d;
        chomp(line);
        kind = word(&s);
        if (!kind || strcmp(kind, "account")) continue;
        u = word(&s); p = word(&s); d = word(&s);
        ok = u && p && d && !strcmp(u, user) && !strcmp(p, pwd) && !strcmp(d, domain);
    }
    fclose(f);
    return ok;
}

static int valid_handle(int32_t h)
{
    return h > 0 && h <= MAX_LOGINS && logins[h - 1].used;
}

API GIE_AlarmCenter_Init(void)
{
    if (initialised) return 3; /* CUMW_ERROR_INIT_ALREADY */
    memset(logins, 0, sizeof logins);
    initialised = 1;
    return CUMW_ERROR_OK;
}

API GIE_AlarmCenter_Free(void)
{
    if (!initialised) return CUMW_ERROR_INIT_NO;
    memset(logins, 0, sizeof logins);
    initialised = 0;
    return CUMW_ERROR_OK;
}

/* Returns a login handle > 0, or a negative error code. */
API GIE_AlarmCenter_MultiLogin_Ex(const char *ip, int32_t port, const char *user, const char *pwd, const char *domain)
{
    (void)ip; (void)port;
    if (!initialised) return -CUMW_ERROR_INIT_NO;
    if (!user || !pwd || !domain) return -CUMW_ERROR_PARAM_INVALIDATE;
    if (!check_account(user, pwd, domain)) return -CUMW_ERROR_LOGIN_USER_OR_PWD;
    for (int i = 0; i < MAX_LOGINS; i++) {
        if (!logins[i].used) {
            logins[i].used = 1;
            snprintf(logins[i].user, sizeof logins[i].user, "%s", user);
            snprintf(logins[i].domain, sizeof logins[i].domain, "%s", domain);
            logins[i].cb = NULL;
            logins[i].cbUser = NULL;
            return i + 1;
        }
    }
    return -74; /* CUMW_ERROR_LOGIN_MAX_SESSION */
}

API GIE_AlarmCenter_LogoutEx(int32_t h)
{
    if (!valid_handle(h)) return CUMW_ERROR_STACK_NOT_LOGIN;
    logins[h - 1].used = 0;
    return CUMW_ERROR_OK;
}

API GIE_AlarmCenter_RegisterCallBackEx(int32_t h, uint32_t funType, UnifyCallBack cb, void *user)
{
    (void)funType;
    if (!valid_handle(h)) return CUMW_ERROR_STACK_NOT_LOGIN;
    logins[h - 1].cb = cb;
    logins[h - 1].cbUser = user;
    return CUMW_ERROR_OK;
}

static void copy_id(char *dst, const char *src)
{
    memset(dst, 0, 21);
    strncpy(dst, src, 20);
}

/*
 * Query types 1-3 list every group and camera; type 4 lists the direct children of the group
 * given in pszDeviceGroupID. Writes as many records as the buffer holds.
 */
API GIE_AlarmCenter_GetDeviceListEx(int32_t h, IPI_GETDEVICELIST *q)
{
    char group[21], line[1024];
    uint32_t room, n = 0, total = 0, online = 0;
    FILE *f;
    if (!valid_handle(h)) return CUMW_ERROR_STACK_NOT_LOGIN;
    if (!q || !q->pDevListInfoBuf) return CUMW_ERROR_PARAM_INVALIDATE;
    if (q->lQueryType < 1 || q->lQueryType > 4) return CUMW_ERROR_PARAM_INVALIDATE;
    memcpy(group, q->pszDeviceGroupID, 20);
    group[20] = 0;
    room = q->ulDevListInfoBufLen / sizeof(CUMW_DEVICEINFO);
    f = open_data();
    if (!f) return 6; /* CUMW_ERROR_READ_CONFIG_FILE */
    while (fgets(line, sizeof line, f)) {
        char *s = line, *kind, *id, *parent, *status = "0";
        uint32_t type;
        chomp(line);
        kind = word(&s);
        if (!kind) continue;
        if (!strcmp(kind, "group")) type = 0;
        else if (!strcmp(kind, "camera")) type = 1;
        else continue;
        id = word(&s); parent = word(&s);
        if (type == 1) status = word(&s);
        while (*s == ' ' || *s == '\t') s++;
        if (!id || !parent || !status) continue;
        if (q->lQueryType == 4 && strcmp(parent, group)) continue;
        if (type == 1) { total++; if (atoi(status)) online++; }
        if (n >= room) continue;
        CUMW_DEVICEINFO *d = (CUMW_DEVICEINFO *)q->pDevListInfoBuf + n++;
        memset(d, 0, sizeof *d);
        d->ulDeviceType = type;
        copy_id(d->pszID, id);
        copy_id(d->pszParentID, parent);
        strncpy(d->pszName, s, sizeof d->pszName - 1);
        d->ucStatus = (uint8_t)atoi(status);
    }
    fclose(f);
    q->ulDeviceCount = n;
    q->ulTotalLens = total;
    q->ulOnlineLens = online;
    return CUMW_ERROR_OK;
}

/* The single-server forms act on the first live login. */
API GIE_AlarmCenter_LoginEx(const char *ip, int32_t port, const char *user, const char *pwd, const char *domain)
{
    int32_t h = GIE_AlarmCenter_MultiLogin_Ex(ip, port, user, pwd, domain);
    return h > 0 ? CUMW_ERROR_OK : -h;
}

#pragma pack(push, 1)
typedef struct {
    uint32_t ulStructLen;
    char pszServerIP[16];
    uint16_t usServerPort;
    char pszDomain[30];
    char pszUserName[30];
    char pszPassword[64];
} IPI_LOGIN_HEAD; /* the leading fields of IPI_LOGIN */
#pragma pack(pop)

API GIE_AlarmCenter_Login(IPI_LOGIN_HEAD *info)
{
    char user[31], pwd[65], domain[31];
    if (!info) return CUMW_ERROR_PARAM_INVALIDATE;
    snprintf(user, sizeof user, "%.30s", info->pszUserName);
    snprintf(pwd, sizeof pwd, "%.64s", info->pszPassword);
    snprintf(domain, sizeof domain, "%.30s", info->pszDomain);
    return GIE_AlarmCenter_LoginEx(info->pszServerIP, info->usServerPort, user, pwd, domain);
}

API GIE_AlarmCenter_Logout(void)
{
    for (int i = 0; i < MAX_LOGINS; i++) logins[i].used = 0;
    return CUMW_ERROR_OK;
}

API GIE_AlarmCenter_GetDeviceList(IPI_GETDEVICELIST *q)
{
    for (int i = 0; i < MAX_LOGINS; i++)
        if (logins[i].used) return GIE_AlarmCenter_GetDeviceListEx(i + 1, q);
    return CUMW_ERROR_STACK_NOT_LOGIN;
}

API GIE_AlarmCenter_RegisterCallBack(uint32_t funType, UnifyCallBack cb, void *user)
{
    for (int i = 0; i < MAX_LOGINS; i++)
        if (logins[i].used) return GIE_AlarmCenter_RegisterCallBackEx(i + 1, funType, cb, user);
    return CUMW_ERROR_STACK_NOT_LOGIN;
}
