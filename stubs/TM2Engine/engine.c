/* Stand-in for the servo controller's native library TM2Engine.dll (the device on USB with its
 * bridge, probes and flash cannot be had here).  Mono loads this libTM2Engine.so for
 * "TM2Engine.dll".  It simulates a sync domain of ordinary servo devices, each with its DSP RAM
 * and flash: what is sent or flashed is kept per device and answered back; probe captures, Bode
 * answers and controllers are computed from what was asked (probes.c, tune.c); tune files and
 * domain configurations are written and read in the stand-in's own plain XML (xmlfile.c).
 * Callbacks come only from the stand-in's own thread, never with its lock held.
 *
 * Settings (read at every init_TM2Engine):
 *   TM2SIM_DOMAINS   number of sync domains, 0..16 (default 1)
 *   TM2SIM_DEVICES   devices in each sync domain, 0..16 (default 1), at Gsb locations 1..n
 *   TM2SIM_SC500     1 makes device 0 of each domain an SC500 controller (default 0)
 *   TM2SIM_TUNEFILE  the tune file every device starts with in its flash (default TM2Sim.tm2
 *                    beside this library)
 * This file: the devices, the engine thread and the SPK_ / SendMsg_ calls. */
#define _GNU_SOURCE
#include "tm2engine.h"
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <errno.h>

pthread_mutex_t lk = PTHREAD_MUTEX_INITIALIZER;
Domain dom[MAX_DOMAINS];
int ndom, cur;
float xform[6] = { 1, 0, 0, 1, 0, 0 };

/* ---------------- helpers ---------------- */
double now_s(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec + ts.tv_nsec * 1e-9;
}

Device *find_dev(u32 gsb)
{
    if (cur >= ndom) return NULL;
    for (int i = 0; i < dom[cur].ndev; i++)
        if (dom[cur].dev[i].gsb == gsb) return &dom[cur].dev[i];
    return NULL;
}

int dev_index(const Device *d) { return (int)(d - dom[cur].dev); }

FILE *open_file(const char *path, const char *mode)
{
    char *p = strdup(path ? path : "");
    for (char *c = p; *c; c++) if (*c == '\\') *c = '/';
    FILE *f = fopen(p, mode);
    free(p);
    return f;
}

char *read_file(const char *path)
{
    FILE *f = open_file(path, "rb");
    if (!f) return NULL;
    size_t n = 0, cap = 4096;
    char *s = malloc(cap);
    for (size_t r; (r = fread(s + n, 1, cap - n - 1, f)) > 0;)
        if ((n += r) + 1 >= cap) s = realloc(s, cap *= 2);
    fclose(f);
    s[n] = 0;
    return s;
}

static void copy_out(char *out, u32 size, const char *text)
{
    if (!size) return;
    if (!text) text = "";
    size_t n = strlen(text);
    if (n > size - 1) n = size - 1;
    memcpy(out, text, n);
    out[n] = 0;
}

/* ---------------- the engine thread and its notification queue ---------------- */
typedef struct Note { double due; int probe; ProbeNotificationArgument p; AsyncNotification a; struct Note *next; } Note;
static Note *notes;
static pthread_t thr;
static int thr_on, thr_stop, delivering;
static pthread_cond_t note_cv = PTHREAD_COND_INITIALIZER, idle_cv = PTHREAD_COND_INITIALIZER;
static AsyncNotificationCallback async_cb;
static ProbeNotifyCallback probe_cb[4];

/* Ends after half a second without notices (post starts it again): Mono waits, when the program
 * exits, for every thread that has called into it. */
static void *engine_thread(void *arg)
{
    (void)arg;
    pthread_mutex_lock(&lk);
    while (!thr_stop) {
        double t = now_s();
        if (!notes || notes->due > t) {
            double w = notes ? notes->due - t : 0.5;
            struct timespec ts;
            clock_gettime(CLOCK_REALTIME, &ts);
            ts.tv_sec += (time_t)w;
            ts.tv_nsec += (long)((w - (time_t)w) * 1e9);
            if (ts.tv_nsec >= 1000000000L) { ts.tv_sec++; ts.tv_nsec -= 1000000000L; }
            if (pthread_cond_timedwait(&note_cv, &lk, &ts) == ETIMEDOUT && !notes) break;
            continue;
        }
        Note *n = notes;
        notes = n->next;
        AsyncNotificationCallback a = async_cb;
        ProbeNotifyCallback p[4];
        memcpy(p, probe_cb, sizeof p);
        delivering = 1;
        pthread_mutex_unlock(&lk);
        if (n->probe) {
            for (int i = 0; i < 4; i++)
                if (p[i]) { ProbeNotificationArgument arg = n->p; p[i](&arg); }
        } else if (a)
            a(n->a);
        free(n);
        pthread_mutex_lock(&lk);
        delivering = 0;
        pthread_cond_broadcast(&idle_cv);
    }
    thr_on = 0;
    pthread_cond_broadcast(&idle_cv);
    pthread_mutex_unlock(&lk);
    return NULL;
}

static void post(Note *n, double delay)
{
    n->due = now_s() + delay;
    Note **q = &notes;
    while (*q && (*q)->due <= n->due) q = &(*q)->next;
    n->next = *q;
    *q = n;
    if (!thr_on && pthread_create(&thr, NULL, engine_thread, NULL) == 0) { thr_on = 1; thr_stop = 0; pthread_detach(thr); }
    pthread_cond_signal(&note_cv);
}

void post_probe_note(double delay_s, int type, int npoints, int nprobes)
{
    static int buffers;
    Note *n = calloc(1, sizeof *n);
    n->probe = 1;
    n->p.notificationType = type;
    n->p.nPoints = npoints;
    n->p.nProbes = nprobes;
    n->p.nReturnedBufferCount = (type & 4) ? ++buffers : buffers;
    post(n, delay_s);
}

void post_async_note(int type, u32 l2, const char *text)
{
    Note *n = calloc(1, sizeof *n);
    n->a.notificationType = type;
    n->a.syncDomainHandle = cur < ndom ? dom[cur].handle : 0;
    n->a.l2Address = l2;
    copy_out(n->a.text, sizeof n->a.text, text);
    post(n, 0.01);
}

/* Waits out a delivery in progress (unless called from a callback), so that no callback
 * dropped by the caller runs after it returns. */
static void wait_idle(void)
{
    if (thr_on && pthread_equal(pthread_self(), thr)) return;
    while (delivering) pthread_cond_wait(&idle_cv, &lk);
}

static void stop_thread(void)
{
    pthread_mutex_lock(&lk);
    if (!(thr_on && pthread_equal(pthread_self(), thr))) {
        thr_stop = 1;
        pthread_cond_signal(&note_cv);
        while (thr_on) pthread_cond_wait(&idle_cv, &lk);
        thr_stop = 0;
        while (notes) { Note *n = notes; notes = n->next; free(n); }
    }
    pthread_mutex_unlock(&lk);
}

/* ---------------- the simulated topology ---------------- */
static int env_int(const char *name, int def, int lo, int hi)
{
    const char *s = getenv(name);
    if (!s || !*s) return def;
    int v = atoi(s);
    return v < lo ? lo : v > hi ? hi : v;
}

static void build_topology(void)
{
    for (int k = 0; k < MAX_DOMAINS; k++)
        for (int i = 0; i < MAX_DEVICES; i++) {
            Device *d = &dom[k].dev[i];
            free(d->tm2); free(d->dom_xml); free(d->cdom_xml);
        }
    memset(dom, 0, sizeof dom);
    ndom = env_int("TM2SIM_DOMAINS", 1, 0, MAX_DOMAINS);
    int ndev = env_int("TM2SIM_DEVICES", 1, 0, MAX_DEVICES);
    int sc500 = env_int("TM2SIM_SC500", 0, 0, 1);
    for (int k = 0; k < ndom; k++) {
        Domain *D = &dom[k];
        D->handle = 0x100 + k;
        snprintf(D->name, sizeof D->name, "TM2SIM Domain %d", k);
        snprintf(D->shortname, sizeof D->shortname, "SIM%d", k);
        D->ndev = ndev;
        for (int i = 0; i < ndev; i++) {
            Device *d = &D->dev[i];
            d->gsb = i + 1;
            d->type = (i == 0 && sc500) ? 0x80 : 0x20;     /* BOARD_TYPE_CONTROLLER : ANALOG_SERVO */
            d->serial = 1001 + 16 * k + i;
            d->l2 = 16 * k + i + 1;
            strcpy(d->domain_name, D->shortname);
            d->version.FPGA_Version = 0x0512;               /* major 5, type 1, board rev 2 */
            d->version.DSP_Version = 0x0421;
            strcpy(d->version.NIOS_Version, "SIM 1.0");
            model_default(d);
            probes_default(d);
            d->probe[0].enable = d->probe[1].enable = i < MAX_PROBES / 2;
            d->tm2 = tm2_from_data_file(d->gsb);
            d->dom.Size = sizeof(DOMAIN_IO_CONFIG_TYPE);
            d->dom.Rev = d->gsb > 16;
            d->dom.DomainID = D->handle;
            d->cdom.Size = sizeof(CONTROLLER_DOMAIN_IO_CONFIG_TYPE);
            d->cdom.DomainID = D->handle;
        }
    }
    cur = 0;
}

/* A start while a program listens (its callback registered) stands for devices plugged in or
 * out: the change is reported as the controller reports it. */
i32 init_TM2Engine(i32 isUseTcpToSmc, const char *pcIp, const char *smcIp, const char *smcFriendlyName)
{
    (void)isUseTcpToSmc; (void)pcIp; (void)smcIp; (void)smcFriendlyName;
    pthread_mutex_lock(&lk);
    int ndom0 = ndom, ndev0 = ndom ? dom[0].ndev : 0;
    build_topology();
    if (async_cb && ndom != ndom0)
        post_async_note(ndom > ndom0 ? 0 /* SYNC_DOMAIN_ADDED */ : 5 /* SYNC_DOMAIN_LOST */, 0, "");
    else if (async_cb && ndom && dom[0].ndev != ndev0)
        post_async_note(6 /* DEVICE_LIST_CHANGED */, 0, "");
    probes_reset();
    memcpy(xform, (float[6]){ 1, 0, 0, 1, 0, 0 }, sizeof xform);
    pthread_mutex_unlock(&lk);
    return TM_OK;
}

i32 close_TM2Engine(void) { stop_thread(); return TM_OK; }

i32 SPK_L2_Init(i32 isOpenSpecial) { (void)isOpenSpecial; return TM_OK; }

i32 SPK_L2_Close(void)
{
    stop_thread();
    pthread_mutex_lock(&lk);
    async_cb = NULL;
    memset(probe_cb, 0, sizeof probe_cb);
    pthread_mutex_unlock(&lk);
    return SPK_OK;
}

i32 SPK_L2_RegisterNotificationCallback(AsyncNotificationCallback cb)
{
    pthread_mutex_lock(&lk);
    wait_idle();
    async_cb = cb;
    pthread_mutex_unlock(&lk);
    return SPK_OK;
}

i32 ProbeMonitor_SubscribeToNotification(ProbeNotifyCallback cb)
{
    int rc = TM_FAILED;
    pthread_mutex_lock(&lk);
    for (int i = 0; i < 4 && rc; i++)
        if (probe_cb[i] == cb) rc = TM_OK;
    for (int i = 0; i < 4 && rc; i++)
        if (!probe_cb[i]) { probe_cb[i] = cb; rc = TM_OK; }
    pthread_mutex_unlock(&lk);
    return rc;
}

i32 ProbeMonitor_UnSubscribeFromNotification(ProbeNotifyCallback cb)
{
    pthread_mutex_lock(&lk);
    wait_idle();
    for (int i = 0; i < 4; i++)
        if (probe_cb[i] == cb) probe_cb[i] = NULL;
    pthread_mutex_unlock(&lk);
    return TM_OK;
}

i32 SPK_LoginSMC(void) { return TM_OK; }
i32 SPK_LogoutSMC(i32 delayMs) { (void)delayMs; return TM_OK; }
i32 SPK_L2_Park(void) { return TM_OK; }

/* ---------------- sync domains and devices ---------------- */
i32 SPK_GetSyncDomains(SyncDomainDescriptor *sd, u32 len, u32 *n)
{
    pthread_mutex_lock(&lk);
    u32 k = 0;
    for (; k < len && (int)k < ndom; k++) {
        memset(&sd[k], 0, sizeof sd[k]);
        sd[k].handle = dom[k].handle;
        strcpy(sd[k].name, dom[k].name);
        strcpy(sd[k].shortname, dom[k].shortname);
    }
    *n = k;
    pthread_mutex_unlock(&lk);
    return SPK_OK;
}

void UpdateSyncDomainHandle(u32 sdh)
{
    pthread_mutex_lock(&lk);
    for (int k = 0; k < ndom; k++)
        if (dom[k].handle == sdh) cur = k;
    pthread_mutex_unlock(&lk);
}

i32 SPK_GetAvailableDevices(DeviceDescriptorStruct *p, u32 *n)
{
    pthread_mutex_lock(&lk);
    memset(p, 0, sizeof *p);
    *n = 0;
    for (int i = 0; cur < ndom && i < dom[cur].ndev; i++) {
        Device *d = &dom[cur].dev[i];
        p->Devices[i] = (DeviceDescriptor){ d->l2, d->type, d->serial, d->gsb };
        (*n)++;
    }
    pthread_mutex_unlock(&lk);
    return SPK_OK;
}

i32 SPK_GetBridgeStatus(Bridge_status_t *b)
{
    pthread_mutex_lock(&lk);
    memset(b, 0, sizeof *b);
    for (int i = 0; cur < ndom && i < dom[cur].ndev; i++)
        if (dom[cur].dev[i].gsb < 16) b->BoardInfoLocations |= 1u << dom[cur].dev[i].gsb;
    u32 fifo = (u32)job_fifo_level();
    b->OutJobCount = fifo > 0;
    b->OutFifoCount = b->InFifoCount = b->HWOutFifoCount = fifo;
    pthread_mutex_unlock(&lk);
    return SPK_OK;
}

/* The servo judges the driver configuration in its DSP RAM: a nominal supply voltage outside
 * stop..max voltage is an error (VOLTAGE_ERR), the ambient temperature at or above the coil's
 * warning temperature a warning.  A new error code goes into the DSP trouble codes. */
i32 SPK_GetServoStatus(u32 gsb, Servo_status_t *st)
{
    pthread_mutex_lock(&lk);
    Device *d = find_dev(gsb);
    if (d) {
        const CONFIG_DRIVER_TYPE *v = &d->drv;
        u32 err = (v->nominal_voltage < v->stop_voltage || v->nominal_voltage > v->max_voltage) ? 0x16 : 0;
        u32 warn = v->temp_estim.temp_ambient >= v->warning_coil_temp ? 0x13 : 0;
        *st = (Servo_status_t){ err, warn, err ? err : 8 /* ENABLED */, 0 };
        if (err && err != d->last_err)
            d->trouble[d->ntrouble++ % 64] = err;
        d->last_err = err;
    }
    pthread_mutex_unlock(&lk);
    return d ? SPK_OK : SPK_GSB_LOCATION_NOT_FOUND;
}

i32 SPK_SetXformMatrix(float a, float b, float c, float d, float x0, float y0)
{
    pthread_mutex_lock(&lk);
    float m[6] = { a, b, c, d, x0, y0 };
    memcpy(xform, m, sizeof m);
    pthread_mutex_unlock(&lk);
    return SPK_OK;
}

i32 SPK_GetXformMatrix(float *a, float *b, float *c, float *d, float *x0, float *y0)
{
    pthread_mutex_lock(&lk);
    *a = xform[0]; *b = xform[1]; *c = xform[2]; *d = xform[3]; *x0 = xform[4]; *y0 = xform[5];
    pthread_mutex_unlock(&lk);
    return SPK_OK;
}

/* ---------------- messages to one device ----------------
 * DEV(gsb) takes the lock and finds the device of the current domain, or answers
 * SPK_GSB_LOCATION_NOT_FOUND; END releases the lock and returns rc. */
#define DEV(gsb) pthread_mutex_lock(&lk); Device *d = find_dev(gsb); i32 rc = SPK_OK; \
                 if (!d) { pthread_mutex_unlock(&lk); return SPK_GSB_LOCATION_NOT_FOUND; }
#define END pthread_mutex_unlock(&lk); return rc;

i32 SendMsg_GetFirmwareVersion(u32 gsb, L2_VERSION_INFO_TYPE *v, u32 *err) { DEV(gsb) *v = d->version; *err = 0; END }
i32 SendMsg_Get_CmdChan(u32 gsb, u32 *ch) { DEV(gsb) *ch = d->cmdchan; END }
i32 SendMsg_Set_CmdChan(u32 gsb, u32 ch) { DEV(gsb) if (ch < 8) d->cmdchan = ch; else rc = SPK_INVALID_COMMAND; END }

i32 SendMsg_Get_DataConfig(L2_DATA_CONFIG_TYPE *p)
{
    memset(p, 0, sizeof *p);
    p->DataChannelMask = 0x01;
    return SPK_OK;
}

i32 SendMsg_Set_SystemCfg(u32 gsb, CONFIG_SYSTEM_TYPE *p) { DEV(gsb) d->sys = *p; END }
i32 SendMsg_Flash_SystemCfg(u32 gsb, CONFIG_SYSTEM_TYPE *p) { DEV(gsb) d->sys_flash = *p; END }
i32 SendMsg_Set_DriverCfg(u32 gsb, CONFIG_DRIVER_TYPE *p) { DEV(gsb) d->drv = *p; END }
i32 SendMsg_Flash_DriverCfg(u32 gsb, CONFIG_DRIVER_TYPE *p) { DEV(gsb) d->drv_flash = *p; END }
i32 SendMsg_Set_EncoderCfg(u32 gsb, CONFIG_ENCODER_TYPE *p) { DEV(gsb) d->enc = *p; END }
i32 SendMsg_Flash_EncoderCfg(u32 gsb, CONFIG_ENCODER_TYPE *p) { DEV(gsb) d->enc_flash = *p; END }
i32 SendMsg_ReadDSP_EncoderCfg(u32 gsb, CONFIG_ENCODER_TYPE *p) { DEV(gsb) *p = d->enc; END }
i32 SendMsg_Set_AnalogCfg(u32 gsb, CONFIG_ANALOG_PD_TYPE *p) { DEV(gsb) d->apd = *p; END }
i32 SendMsg_Flash_AnalogCfg(u32 gsb, CONFIG_ANALOG_PD_TYPE *p) { DEV(gsb) d->apd_flash = *p; END }
i32 SendMsg_ReadDSP_AnalogCfg(u32 gsb, CONFIG_ANALOG_PD_TYPE *p) { DEV(gsb) *p = d->apd; END }
i32 SendMsg_Flash_ProbesCfg(u32 gsb, CONFIG_PROBE_TYPE *p) { DEV(gsb) d->probes_flash = *p; d->probes_flashed = 1; END }
i32 reTouchEncoder(u32 gsb, i32 axis, CONFIG_ENCODER_TYPE *p) { (void)axis; DEV(gsb) *p = d->enc; END }

i32 SendMsg_Set_Target(u32 gsb, i32 tuneID, i32 resetAxis, CONFIG_CNTRL_TYPE *p)
{
    (void)resetAxis;
    DEV(gsb) d->cntrl = *p; d->tune_id = tuneID; END
}

i32 SendMsg_Flash_Target(u32 gsb, i32 slot, CONFIG_CNTRL_TYPE *c, Servo_params_type *s)
{
    DEV(gsb)
    if (slot < 0 || slot >= 16) rc = SPK_INVALID_COMMAND;
    else { d->slot[slot].used = 1; d->slot[slot].c = *c; d->slot[slot].s = *s; }
    END
}

/* A reset starts the servo again from what is in flash. */
i32 SendMsg_ResetServo(u32 gsb, u32 *err)
{
    DEV(gsb)
    d->sys = d->sys_flash; d->drv = d->drv_flash; d->enc = d->enc_flash; d->apd = d->apd_flash;
    if (d->slot[0].used) { d->cntrl = d->slot[0].c; d->tune_id = 0; }
    for (int k = 0; d->probes_flashed && k < 2; k++) {
        ProbeSlot *s = &d->probe[k];
        s->tp = d->probes_flash.index[k] << 16 | (d->probes_flash.indexed_address_offset[k] & 0xFFFF);
        s->scale = d->probes_flash.scale[k];
        s->offset = d->probes_flash.offset[k];
        s->wrap = d->probes_flash.wrap[k];
    }
    *err = 0;
    char text[80];
    snprintf(text, sizeof text, "Servo at Gsb Location %u reset", gsb);
    post_async_note(3 /* NEW_STATUS */, d->l2, text);
    END
}

i32 SendMsg_Get_DSPErrorCode(u32 gsb, u32 *codes, u32 *count, u32 *wrap)
{
    DEV(gsb)
    memcpy(codes, d->trouble, sizeof d->trouble);
    *count = d->ntrouble;
    *wrap = d->ntrouble / 64;
    END
}

i32 SendMsg_UpdateDSP(u32 gsb, const char *file, u32 *err)
{
    DEV(gsb)
    FILE *f = open_file(file, "rb");
    if (f) fclose(f); else rc = SPK_FAILED;
    *err = f ? 0 : ENOENT;
    END
}

i32 SendMsg_UpdateFPGA(u32 gsb, const char *nios, const char *fpga, char *err, u32 boardRev)
{
    (void)boardRev;
    DEV(gsb)
    const char *files[2] = { fpga, nios };
    err[0] = 0;
    for (int k = 0; k < 2 && !rc; k++) {
        FILE *f = open_file(files[k], "rb");
        if (f) fclose(f);
        else { snprintf(err, 200, "Cannot read the %s file %.150s", k ? "NIOS" : "FPGA", files[k]); rc = SPK_FAILED; }
    }
    END
}

/* The name takes effect for the sync domain when its devices are powered up again. */
i32 SendMsg_Get_SyncDomainName(u32 gsb, char *out) { DEV(gsb) copy_out(out, 80, d->domain_name); END }

i32 SendMsg_Set_SyncDomainName(u32 gsb, i32 len, const char *name)
{
    DEV(gsb)
    size_t n = strlen(name);
    if (len >= 0 && (size_t)len < n) n = len;
    if (n == 0) rc = SPK_INVALID_COMMAND;           /* a sync domain needs a name */
    else copy_out(d->domain_name, n + 1 < 80 ? n + 1 : 80, name);
    END
}

/* ---------------- flash images: tune file and domain configuration ---------------- */
i32 SendMsg_Flash_TuneMaster(u32 gsb, u32 tmSize, const char *text, u32 *err)
{
    (void)tmSize;
    DEV(gsb)
    *err = 0;
    if (strlen(text) >= MAX_SAMPLES) rc = SPK_DATA_OVERFLOW;
    else { free(d->tm2); d->tm2 = strdup(text); }
    END
}

i32 SendMsg_ReadFlash_TuneMaster(u32 gsb, u32 size, char *out) { DEV(gsb) copy_out(out, size, d->tm2); END }

i32 SendMsg_Flash_DomCfg(u32 gsb, DOMAIN_IO_CONFIG_TYPE *p, u32 size, const char *text)
{
    (void)size;
    DEV(gsb) d->dom = *p; free(d->dom_xml); d->dom_xml = strdup(text); END
}

i32 SendMsg_ReadFlash_BinStruct_DomCfg(u32 gsb, DOMAIN_IO_CONFIG_TYPE *p) { DEV(gsb) *p = d->dom; END }

i32 SendMsg_ReadFlash_XML_DomCfg(u32 gsb, u32 size, char *out)
{
    DEV(gsb)
    char *x = d->dom_xml ? NULL : domain_xml(&d->dom, 0);
    copy_out(out, size, d->dom_xml ? d->dom_xml : x);
    free(x);
    END
}

i32 SendMsg_SC500_Flash_DomCfg(u32 gsb, CONTROLLER_DOMAIN_IO_CONFIG_TYPE *p, u32 size, const char *text)
{
    (void)size;
    DEV(gsb) d->cdom = *p; free(d->cdom_xml); d->cdom_xml = strdup(text); END
}

i32 SendMsg_SC500_ReadFlash_BinStruct_DomCfg(u32 gsb, CONTROLLER_DOMAIN_IO_CONFIG_TYPE *p) { DEV(gsb) *p = d->cdom; END }

i32 SendMsg_SC500_ReadFlash_XML_DomCfg(u32 gsb, u32 size, char *out)
{
    DEV(gsb)
    char *x = d->cdom_xml ? NULL : domain_xml(&d->cdom, 1);
    copy_out(out, size, d->cdom_xml ? d->cdom_xml : x);
    free(x);
    END
}
