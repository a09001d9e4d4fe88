/* Stand-in for TM2Engine.dll (see engine.c): the probe monitor and jobs.  The probe image holds
 * up to 8 probe channels, each a test point of one device.  A capture is taken at the next job
 * when the trigger is on a command flag or off with frames to take (the default (0, 2000); (0, 0)
 * stops the acquisition), or at once for a soft trigger; its samples come from a
 * simulation of each probed device: the job's command (its shape from the job file's name or the
 * last probe set-up, its size from the transform matrix) through the closed loop of the tune last
 * sent (bandwidth, damping) and the motor model last sent (R, L, Kt, J, b), sampled at the
 * driver's dt.  Jobs run in real time up to half a second (the Bode chirp under the command-flag
 * trigger until it is exited); the notifications go out from the engine thread while the capture
 * fills. */
#include "tm2engine.h"
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

enum { W_SINE, W_CHIRP, W_STEP, W_SQUARE, W_TRIANGLE, W_ENCODER, W_IDLE };
enum { N_SETTINGS = 1, N_DATA = 2, N_END = 4, N_START = 8, N_AVG = 32, N_AVG_MAX = 64, N_AVG_REACHED = 128 };
enum { TP_MOTOR_CURRENT = 0xC0000, TP_MOTOR_DISTURBANCE = 0xC0002, TP_MOTOR_POSITION = 0xC0003,
       TP_MOTOR_LOAD = 0xC000F, TP_MOTOR_POSITION_ERROR = 0xC0010, TP_VOLTAGE_OUT = 13 << 16,
       TP_FEEDBACK_POSITION = 14 << 16, TP_FEEDBACK_CURRENT = 14 << 16 | 2 };

static Probe_exhaustive_setting_t img[MAX_PROBES];
static int nimg;
static struct { int n, np; double t0, dur; Probe_exhaustive_setting_t set[MAX_PROBES]; float *data[MAX_PROBES]; } cap;
static struct { int n, np, done, max; float *data[MAX_PROBES]; } avg = { .max = 16 };
static u32 trig_mode;
static int trig_frames = 2000, hint = W_SINE;
static char *job;
static int job_on, job_exit;
static pthread_cond_t job_cv = PTHREAD_COND_INITIALIZER;
static unsigned seed = 1;

static double rnd(void) { seed = seed * 1103515245u + 12345u; return ((seed >> 8) & 0xFFFF) / 32768.0 - 1.0; }

void probes_default(Device *d)
{
    d->probe[0] = (ProbeSlot){ TP_MOTOR_POSITION, 0, 0, 1, 0 };
    d->probe[1] = (ProbeSlot){ TP_MOTOR_CURRENT, 0, 0, 1, 0 };
}

static Device *dev_of(const Probe_exhaustive_setting_t *s) { return find_dev(s->gsb_location); }

static float sample_period(const Device *d)
{
    if (d && d->drv.dt > 0 && isfinite(d->drv.dt)) return d->drv.dt;
    return d && (d->version.FPGA_Version & 0xF) < 2 ? 1.0666667e-5f : 1e-5f;
}

/* The image from the probe settings of the current domain's devices, the enabled ones first. */
static void image_default(void)
{
    nimg = 0;
    for (int on = 1; on >= 0; on--)
        for (int i = 0; cur < ndom && i < dom[cur].ndev; i++)
            for (int k = 0; k < 2; k++) {
                Device *d = &dom[cur].dev[i];
                ProbeSlot *s = &d->probe[k];
                if ((s->enable != 0) != on || nimg == MAX_PROBES) continue;
                img[nimg] = (Probe_exhaustive_setting_t){ d->l2, d->gsb, i, k, s->tp, s->scale, s->offset, s->wrap,
                                                          0, s->enable, nimg, 0, 0 };
                nimg++;
            }
}

static void capture_clear(void)
{
    for (int j = 0; j < MAX_PROBES; j++) { free(cap.data[j]); cap.data[j] = NULL; }
    cap.n = cap.np = 0;
}

void probes_reset(void)
{
    capture_clear();
    avg.n = avg.np = avg.done = 0;
    trig_mode = 0;
    trig_frames = 2000;
    free(job);
    job = NULL;
    hint = W_SINE;
    image_default();
}

int job_fifo_level(void) { return job_on ? 64 : 0; }

/* ---- the simulation ---- */
static double command(int wave, double t, double T, double dt)
{
    double ph;
    switch (wave) {
    case W_CHIRP: {                           /* 10 Hz .. 5 kHz, the same time for every decade */
        double k = log(fmin(5000.0, 0.25 / dt) / 10.0);
        return sin(2 * M_PI * 10.0 * T / k * (exp(k * t / T) - 1));
    }
    case W_STEP: return t >= 0.1 * T ? 1.0 : 0.0;
    case W_SQUARE: return fmod(t, T / 2) < T / 4 ? 1.0 : -1.0;
    case W_TRIANGLE: case W_ENCODER:
        ph = fmod(t * (wave == W_TRIANGLE ? 2 : 1) / T, 1.0);
        return ph < 0.5 ? 4 * ph - 1 : 3 - 4 * ph;
    case W_IDLE: return 0.0;
    default: return sin(2 * M_PI * 100.0 * t);
    }
}

static float pos_or(float v, float def) { return v > 0 && isfinite(v) ? v : def; }

/* Samples of test point tp of device d (value * scale + offset) while the command follows wave. */
static void synthesize(Device *d, int wave, const Probe_exhaustive_setting_t *set, int n, float *y)
{
    double dt = sample_period(d), T = n * dt;
    const CONFIG_SYSTEM_TYPE *m = &d->sys;
    double R = pos_or(m->resistance, 2), L = pos_or(m->inductance, 2e-4), Kt = pos_or(m->torque_const, 0.01);
    double J = pos_or(m->inertia, 1e-7), b = m->damping > 0 && isfinite(m->damping) ? m->damping : 0;
    double wn = 2 * M_PI * pos_or(d->cntrl.gain[0], 1000), z = pos_or(d->cntrl.gain[1], 0.7);
    if (wn * dt > 0.3) wn = 0.3 / dt;
    int x = dev_index(d) % 2;
    double A = 0.1 * xform[x ? 3 : 0], O = 0.1 * xform[x ? 5 : 4];
    const CONFIG_ENCODER_TYPE *e = &d->enc;
    int en = set->test_point_code & 1;
    double lines = pos_or(e->lines, 1024);
    double ga = 0.8 + 0.01 * d->gsb, gb = 0.85, oa = 0.03, ob = -0.02;     /* the encoder as built */
    double na = e->nominal_pha_gain[en] != 0 ? e->nominal_pha_gain[en] : 1;
    double nb = e->nominal_phb_gain[en] != 0 ? e->nominal_phb_gain[en] : 1;
    u32 tp = set->test_point_code, grp = tp >> 16, sub = tp & 0xFF;
    double th = O, v = 0, ip = 0, c0 = O, cv0 = 0, peak = 0;
    for (int j = 0; j < n; j++) {
        double t = j * dt;
        double c = O + A * command(wave, t, T, dt), cv = (c - c0) / dt, ca = j > 1 ? (cv - cv0) / dt : 0;
        if (j == 0) cv = 0;
        double acc = wn * wn * (c - th) - 2 * z * wn * v;
        v += acc * dt;
        th += v * dt;
        double fr = 1e-4 * tanh(v / 0.01);
        double i = (J * acc + b * v + fr) / Kt, u = R * i + L * (i - ip) / dt + Kt * v;
        double phi = lines * th, q;
        if (grp == 12) q = sub == 0 ? i : sub == 2 || sub == 0xF ? fr : sub == 3 ? th : sub == 4 ? v
                        : sub == 0x10 ? c - th : sub == 0x11 ? cv - v : 0;
        else if (grp == 13) q = u;
        else if (grp == 14 || grp == 15) q = sub == 0 ? th : sub == 1 ? v : sub == 2 ? i : i / 2;
        else if (grp == 19) q = (ga * sin(phi) + oa - e->nominal_pha_offset[en]) * na;
        else if (grp == 20) q = (gb * cos(phi) + ob - e->nominal_phb_offset[en]) * nb;
        else if (grp == 21 || grp == 22 || grp == 25 || grp == 26) q = sub == 0 ? c : sub == 1 ? cv : ca;
        else if (grp == 27) q = ca;
        else if ((grp == 253 && sub < 8) || (grp == 254 && sub >= 3)) q = c;
        else if (grp == 16 || grp == 23) q = 35 + 5 * t / T + R * i * i;
        else if (grp == 11) q = 25;
        else if (grp == 17) q = 48 + 0.1 * sin(2 * M_PI * 120 * t);
        else q = 0.1 * sin(2 * M_PI * 100 * t);
        y[j] = (float)(q * set->scale + set->offset);
        if (fabs(y[j]) > peak) peak = fabs(y[j]);
        c0 = c; cv0 = cv; ip = i;
    }
    for (int j = 0; j < n; j++) y[j] += (float)(0.002 * peak * rnd());
}

static int wave_of_job(void)
{
    const char *s = job ? job : "";
    const char *base = strrchr(s, '\\') > strrchr(s, '/') ? strrchr(s, '\\') : strrchr(s, '/');
    char name[256];
    snprintf(name, sizeof name, "%s", base ? base + 1 : s);
    for (char *c = name; *c; c++) if (*c >= 'A' && *c <= 'Z') *c += 32;
    if (strstr(name, "bode")) return W_CHIRP;
    if (strstr(name, "friction")) return W_TRIANGLE;
    if (strstr(name, "step")) return W_STEP;
    if (strstr(name, "square")) return W_SQUARE;
    if (strstr(name, "encoder") || strstr(name, "trim")) return W_ENCODER;
    if (strstr(name, "center")) return W_IDLE;
    return hint;
}

/* Takes a capture of the enabled probe channels; its samples show from t0 on, over dur. */
static void capture(int wave, double delay)
{
    capture_clear();
    cap.n = trig_frames;
    Device *first = NULL;
    for (int j = 0; j < nimg && cap.np < MAX_PROBES; j++)
        if (img[j].enable) {
            Probe_exhaustive_setting_t *s = &cap.set[cap.np];
            *s = img[j];
            s->buf_pos = cap.np;
            cap.data[cap.np] = calloc(cap.n, sizeof(float));
            Device *d = dev_of(s);
            if (d) synthesize(d, wave, s, cap.n, cap.data[cap.np]);
            if (!first) first = d;
            cap.np++;
        }
    cap.t0 = now_s() + delay;
    cap.dur = fmin(cap.n * (double)sample_period(first ? first : (ndom && dom[cur].ndev ? dom[cur].dev : NULL)), 0.5);
    post_probe_note(delay, N_START | N_DATA, 0, cap.np);
}

static int visible(void)
{
    if (!cap.n) return 0;
    double f = cap.dur > 0 ? (now_s() - cap.t0) / cap.dur : 1;
    return f >= 1 ? cap.n : f <= 0 ? 0 : (int)(f * cap.n);
}

/* The capture is complete: running mean over captures of the same size, then the notices. */
static void capture_done(double delay)
{
    post_probe_note(delay, N_END | N_DATA, cap.n, cap.np);
    if (avg.n != cap.n || avg.np != cap.np) {
        for (int j = 0; j < MAX_PROBES; j++) { free(avg.data[j]); avg.data[j] = j < cap.np ? calloc(cap.n, sizeof(float)) : NULL; }
        avg.n = cap.n; avg.np = cap.np; avg.done = 0;
    }
    if (avg.done >= avg.max) return;
    for (int j = 0; j < cap.np; j++)
        for (int i = 0; i < cap.n; i++) avg.data[j][i] = (avg.data[j][i] * avg.done + cap.data[j][i]) / (avg.done + 1);
    avg.done++;
    post_probe_note(delay, N_AVG, cap.n, cap.np);
    if (avg.done == avg.max) post_probe_note(delay, N_AVG_REACHED, cap.n, cap.np);
}

/* ---- probe monitor calls ---- */
i32 ProbeMonitor_Init(void)
{
    pthread_mutex_lock(&lk);
    trig_mode = 0;                            /* monitoring starts with the default acquisition */
    trig_frames = 2000;
    capture_clear();
    image_default();
    post_probe_note(0.01, N_SETTINGS, 0, 0);
    pthread_mutex_unlock(&lk);
    return TM_OK;
}

i32 ProbeMonitor_UnInit(void)
{
    pthread_mutex_lock(&lk);
    trig_mode = 0;
    capture_clear();
    pthread_mutex_unlock(&lk);
    return TM_OK;
}

i32 ProbeMonitor_UpdateProbeImage(void)
{
    pthread_mutex_lock(&lk);
    image_default();
    post_probe_note(0.01, N_SETTINGS, 0, 0);
    pthread_mutex_unlock(&lk);
    return TM_OK;
}

static i32 list_image(Probe_exhaustive_setting_t *pc, i32 max, i32 *n, int from_devices)
{
    pthread_mutex_lock(&lk);
    if (from_devices) image_default();
    *n = nimg < max ? nimg : max < 0 ? 0 : max;
    memcpy(pc, img, *n * sizeof *pc);
    pthread_mutex_unlock(&lk);
    return TM_OK;
}

i32 ProbeMonitor_GetTotalProbesFromImage(Probe_exhaustive_setting_t *pc, i32 max, i32 *n) { return list_image(pc, max, n, 0); }
i32 ProbeMonitor_GetTotalProbesFromScanPack(Probe_exhaustive_setting_t *pc, i32 max, i32 *n) { return list_image(pc, max, n, 1); }

/* The probes asked for become the image and the devices' probe settings. */
i32 ProbeMonitor_SetDesiredProbes(i32 n, const Probe_exhaustive_setting_t *pc)
{
    pthread_mutex_lock(&lk);
    for (int i = 0; cur < ndom && i < dom[cur].ndev; i++) dom[cur].dev[i].probe[0].enable = dom[cur].dev[i].probe[1].enable = 0;
    nimg = n < 0 ? 0 : n > MAX_PROBES ? MAX_PROBES : n;
    for (int j = 0; j < nimg; j++) {
        img[j] = pc[j];
        img[j].chan = j;
        Device *d = dev_of(&img[j]);
        if (d && img[j].probeIndex < 2) {
            img[j].l2_address = d->l2;
            d->probe[img[j].probeIndex] = (ProbeSlot){ img[j].test_point_code, img[j].wrap, img[j].enable, img[j].scale, img[j].offset };
        }
    }
    post_probe_note(0.01, N_SETTINGS, 0, 0);
    pthread_mutex_unlock(&lk);
    return TM_OK;
}

/* A plot's probe pair on device gsb, the only enabled probes: the plot reads them as CH 1 and
 * CH 2. */
static i32 set_pair(u32 gsb, u32 tp0, float s0, float o0, u32 tp1, float s1, float o1, int wave)
{
    pthread_mutex_lock(&lk);
    Device *d = find_dev(gsb);
    if (!d) { pthread_mutex_unlock(&lk); return TM_FAILED; }
    for (int i = 0; i < dom[cur].ndev; i++) dom[cur].dev[i].probe[0].enable = dom[cur].dev[i].probe[1].enable = 0;
    d->probe[0] = (ProbeSlot){ tp0, 0, 1, s0, o0 };
    d->probe[1] = (ProbeSlot){ tp1, 0, 1, s1, o1 };
    image_default();
    hint = wave;
    post_probe_note(0.01, N_SETTINGS, 0, 0);
    pthread_mutex_unlock(&lk);
    return TM_OK;
}

i32 setBodeProbes(u32 gsb, i32 axis, i32 type)
{
    u32 exc = type == 2 ? TP_MOTOR_CURRENT : TP_VOLTAGE_OUT, resp = type == 1 ? TP_FEEDBACK_CURRENT : TP_FEEDBACK_POSITION;
    return set_pair(gsb, exc, 1, 0, resp, 1, 0, W_CHIRP);
}
i32 setFrictionProbes(u32 gsb, i32 axis) { return set_pair(gsb, TP_MOTOR_POSITION, 1, 0, TP_MOTOR_DISTURBANCE, 1, 0, W_TRIANGLE); }
i32 setSquareWaveProbes(u32 gsb, i32 axis) { return set_pair(gsb, TP_MOTOR_CURRENT, 1, 0, TP_MOTOR_LOAD, 1, 0, W_SQUARE); }
i32 setStepResponseProbes(u32 gsb, i32 axis) { return set_pair(gsb, TP_MOTOR_POSITION, 1, 0, TP_MOTOR_POSITION_ERROR, 1, 0, W_STEP); }
i32 setEncoderProbes(u32 gsb, i32 axis, i32 id) { return set_pair(gsb, 19 << 16 | (id & 1), 1, 0, 20 << 16 | (id & 1), 1, 0, W_ENCODER); }
i32 setCustomizedPlotProbes(u32 gsb, i32 axis, u32 tp1, float s1, float o1, u32 tp2, float s2, float o2)
{
    return set_pair(gsb, tp1, s1, o1, tp2, s2, o2, W_SINE);
}

i32 ProbeMonitor_SetProbeDataTrigger(u32 mode, i32 frames)
{
    if (mode > 6) return TM_FAILED;
    pthread_mutex_lock(&lk);
    trig_mode = mode;
    if (frames > 0) trig_frames = frames > MAX_SAMPLES ? MAX_SAMPLES : frames;
    else if (mode == 0) trig_frames = 0;      /* (0, 0) stops the acquisition */
    if (mode == 0) capture_clear();
    if (mode == 3 || mode == 4) {             /* soft trigger: capture now, reported from the engine thread */
        capture(job_on ? wave_of_job() : W_IDLE, 0.05);
        capture_done(0.05 + cap.dur);
    }
    pthread_mutex_unlock(&lk);
    return TM_OK;
}

i32 ProbeMonitor_SamplesInBuffer(i32 *n) { pthread_mutex_lock(&lk); *n = visible(); pthread_mutex_unlock(&lk); return TM_OK; }
i32 ProbeMonitor_GetNumberOfProbesInBuffer(i32 *n) { pthread_mutex_lock(&lk); *n = cap.np; pthread_mutex_unlock(&lk); return TM_OK; }

i32 ProbeMonitor_GetProbeConfigSingleFromBuffer(Probe_exhaustive_setting_t *pc, i32 i)
{
    i32 rc = TM_INVALID_PROBE_INDEX;
    pthread_mutex_lock(&lk);
    if (i >= 0 && i < cap.np) { *pc = cap.set[i]; rc = TM_OK; }
    pthread_mutex_unlock(&lk);
    return rc;
}

i32 ProbeMonitor_GetSyncedProbeDataFromBuffer(i32 i, float *data, i32 *status, i32 size, i32 *n)
{
    i32 rc = TM_INVALID_PROBE_INDEX;
    pthread_mutex_lock(&lk);
    *n = 0;
    if (i >= 0 && i < cap.np) {
        int m = visible();
        *n = m < size ? m : size < 0 ? 0 : size;
        memcpy(data, cap.data[i], *n * sizeof(float));
        for (int j = 0; j < *n; j++) status[j] = 0x80;
        rc = TM_OK;
    }
    pthread_mutex_unlock(&lk);
    return rc;
}

i32 ProbeMonitor_GetLinearAvgParameters(i32 *n, i32 *done, i32 *max)
{
    pthread_mutex_lock(&lk);
    *n = avg.done ? avg.n : 0; *done = avg.done; *max = avg.max;
    pthread_mutex_unlock(&lk);
    return TM_OK;
}

i32 ProbeMonitor_GetLinearAvgDataFromBuffer(i32 i, float *data, i32 size, i32 *n)
{
    i32 rc = TM_INVALID_PROBE_INDEX;
    pthread_mutex_lock(&lk);
    *n = 0;
    if (i >= 0 && i < avg.np && avg.done) {
        *n = avg.n < size ? avg.n : size < 0 ? 0 : size;
        memcpy(data, avg.data[i], *n * sizeof(float));
        rc = TM_OK;
    }
    pthread_mutex_unlock(&lk);
    return rc;
}

i32 ProbeMonitor_ResetLinearAvgBuffers(void) { pthread_mutex_lock(&lk); avg.done = 0; pthread_mutex_unlock(&lk); return TM_OK; }

i32 ProbeMonitor_SetLinearAvgMaxCount(i32 max)
{
    pthread_mutex_lock(&lk);
    avg.max = max < 1 ? 1 : max;
    post_probe_note(0.01, N_AVG_MAX, avg.n, avg.np);
    pthread_mutex_unlock(&lk);
    return TM_OK;
}

/* ---- jobs ---- */
i32 SPK_L2_LoadJob(const char *file)
{
    FILE *f = open_file(file, "rb");
    pthread_mutex_lock(&lk);
    free(job);
    job = f ? strdup(file) : NULL;
    pthread_mutex_unlock(&lk);
    if (!f) return TM_FAILED;
    fclose(f);
    return TM_OK;
}

/* Runs the loaded job; blocks until it ends or SPK_L2_ExitJob stops it.  The Bode chirp under
 * the command-flag trigger (2) gives frames back to back until the job is exited. */
i32 SPK_L2_StartJob(void)
{
    pthread_mutex_lock(&lk);
    if (!job || job_on) { pthread_mutex_unlock(&lk); return TM_FAILED; }
    int armed = trig_mode == 1 || trig_mode == 2 || trig_mode == 5 || trig_mode == 6 || (trig_mode == 0 && trig_frames > 0);
    int wave = wave_of_job(), again = armed && wave == W_CHIRP && trig_mode == 2;
    double dur = 0.2;
    if (armed) {
        capture(wave, 0);
        dur = cap.dur;
        if (trig_mode == 1 || trig_mode == 5) { trig_mode = 0; trig_frames = 0; }
    }
    job_on = 1;
    job_exit = 0;
    double end = now_s() + dur;
    while (!job_exit && now_s() < end) {
        double w = fmin(0.1, end - now_s());
        struct timespec ts;
        clock_gettime(CLOCK_REALTIME, &ts);
        ts.tv_nsec += (long)(w * 1e9);
        if (ts.tv_nsec >= 1000000000L) { ts.tv_sec++; ts.tv_nsec -= 1000000000L; }
        pthread_cond_timedwait(&job_cv, &lk, &ts);
        if (armed && !job_exit && now_s() < end) post_probe_note(0, N_DATA, visible(), cap.np);
        if (again && !job_exit && now_s() >= end) {    /* the next frame shows whole, as the last did */
            cap.dur = 0;
            capture_done(0);
            capture(wave, 0);
            end = now_s() + cap.dur;
            cap.dur = 0;
        }
    }
    job_on = 0;
    i32 rc = job_exit ? TM_CANCELLED : TM_OK;
    if (armed && job_exit) capture_clear();
    else if (armed) { cap.dur = 0; capture_done(0); }
    pthread_mutex_unlock(&lk);
    return rc;
}

i32 SPK_L2_ExitJob(void)
{
    pthread_mutex_lock(&lk);
    if (job_on) { job_exit = 1; pthread_cond_broadcast(&job_cv); }
    pthread_mutex_unlock(&lk);
    return TM_OK;
}
