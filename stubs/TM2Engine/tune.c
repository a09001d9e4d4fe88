/* Stand-in for TM2Engine.dll (see engine.c): tuning.  Controllers are generated from the motor,
 * driver, target and noise records (a discretised position/velocity/current model with gains
 * placed at the target's bandwidth and damping); Bode answers are the motor model's transfer
 * functions; TUNE_ExtractBode divides the spectra of the samples passed in; encoder coefficients
 * come from the extremes of the phase samples; autochar fits the device's motor model.
 * The controller keeps the target's bandwidth and damping in gain[0] and gain[1], from where the
 * device's simulated closed loop takes them (probes.c). */
#include "tm2engine.h"
#include <complex.h>
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

void model_default(Device *d)
{
    CONFIG_SYSTEM_TYPE s = { sizeof s, 0, 2.0f, 2e-4f, 0.01f, 2.0f, 2e-4f, 0.01f, 1e-7f, 1e-6f };
    s.tc_gain = 1;
    CONFIG_DRIVER_TYPE v = { sizeof v, 2, 1e-5f, 10, 20, 48, 40, 70, 85, 100, 120, 0.5f, 0.4f, -0.4f, 5 };
    v.cur_sense_gain_match[0] = v.cur_sense_gain_match[1] = 1;
    CONFIG_ENCODER_TYPE e = { sizeof e, 0, 1024 };
    e.nominal_pha_gain[0] = e.nominal_pha_gain[1] = e.nominal_phb_gain[0] = e.nominal_phb_gain[1] = 1;
    CONFIG_ANALOG_PD_TYPE a = { sizeof a, 0 };
    for (int k = 0; k < 4; k++) a.pd_to_radians[k] = 1;
    d->sys = d->sys_flash = s;
    d->drv = d->drv_flash = v;
    d->enc = d->enc_flash = e;
    d->apd = d->apd_flash = a;
}

/* ---- the models controllers were generated for, by (axis index, target index) ---- */
static struct { int used; CONFIG_SYSTEM_TYPE s; CONFIG_DRIVER_TYPE d; CONFIG_TARGET_TYPE t; } model[18][16];

static float pos_or(float v, float def) { return v > 0 && isfinite(v) ? v : def; }

/* A record passed by value is usable when its values (after the size/revision header) are finite
 * and not all zero: Mono hands the 2nd-4th by-value records of TUNE_GenerateController* over
 * zeroed, in part or whole. */
static int usable(const void *p, size_t size)
{
    const float *f = (const float *)p + 2;
    int nonzero = 0;
    for (size_t k = 0; k < size / 4 - 2; k++) {
        if (!isfinite(f[k])) return 0;
        nonzero |= f[k] != 0;
    }
    return nonzero;
}

static double complex tf(const CONFIG_SYSTEM_TYPE *m, u32 sel, double f)
{
    double complex s = 2 * M_PI * f * I, res = 1;
    double R = pos_or(m->resistance, 2), L = pos_or(m->inductance, 2e-4), Kt = pos_or(m->torque_const, 0.01);
    double J = pos_or(m->inertia, 1e-7), b = m->damping > 0 ? m->damping : 0;
    for (int k = 0; k < 4; k++)
        if (m->res[k].pole > 0) {
            double wp = 2 * M_PI * m->res[k].pole, wz = 2 * M_PI * pos_or(m->res[k].zero, 1e9), q = pos_or(m->res[k].q, 10);
            res *= (s * s / (wz * wz) + s / (q * wz) + 1) / (s * s / (wp * wp) + s / (q * wp) + 1);
        }
    double complex Z = L * s + R, M = J * s + b;
    if (sel == 1) return M / (Z * M + Kt * Kt);             /* V2I */
    if (sel == 2) return Kt * res / (s * M);                 /* I2P */
    return Kt * res / (s * (Z * M + Kt * Kt));               /* V2P */
}

static i32 generate(const CONFIG_SYSTEM_TYPE *cst, const CONFIG_DRIVER_TYPE *cdt, const CONFIG_TARGET_TYPE *ctt,
                    const CONFIG_WNOISE_TYPE *cwt, CONFIG_CNTRL_TYPE *cc, Servo_params_type *sp, i32 dev, i32 tune)
{
    CONFIG_SYSTEM_TYPE s = *cst;
    CONFIG_DRIVER_TYPE dr = *cdt;
    CONFIG_TARGET_TYPE t = *ctt;
    CONFIG_WNOISE_TYPE w = *cwt;
    pthread_mutex_lock(&lk);
    const AXIS_INFO *ax = shadow && dev >= 0 && dev < 18 ? &shadow->Axis[dev] : NULL;
    const TRG_NAME_STRUCT *tn = ax && tune >= 0 && tune < 16 ? &ax->TargetNames.Trg_name[tune] : NULL;
    if (!usable(&s, sizeof s) && ax) s = ax->Motor.Cfg_sys_type;
    if (!usable(&dr, sizeof dr) && ax) dr = ax->Driver.Cfg_driver_type;
    if (!usable(&t, sizeof t) && tn) t = tn->Servo_Target.Cfg_target_type;
    if (!usable(&w, sizeof w) && tn) w = tn->Servo_Target.Cfg_wnoise_type;
    pthread_mutex_unlock(&lk);

    double dt = pos_or(dr.dt, 1e-5);
    double R = pos_or(s.resistance, 2), L = pos_or(s.inductance, 2e-4), Kt = pos_or(s.torque_const, 0.01);
    double J = pos_or(s.inertia, 1e-7), b = s.damping > 0 && isfinite(s.damping) ? s.damping : 0;
    double bw = pos_or(t.bandwidth, 1000), z = pos_or(t.damping, 0.7), wn = 2 * M_PI * bw;
    double A[3][3] = { { 0, 1, 0 }, { 0, -b / J, Kt / J }, { 0, -Kt / L, -R / L } }, B[3] = { 0, 0, 1 / L };

    memset(cc, 0, sizeof *cc);
    cc->cntrl_type_size = sizeof *cc;
    cc->dt = (float)dt;
    for (int r = 0; r < 15; r++) cc->phi[r * 15 + r] = 1;
    for (int r = 0; r < 3; r++)                           /* phi = I + A dt + A^2 dt^2 / 2, gamma = (I dt + A dt^2 / 2) B */
        for (int c = 0; c < 3; c++) {
            double a2 = 0;
            for (int k = 0; k < 3; k++) a2 += A[r][k] * A[k][c];
            cc->phi[r * 15 + c] = (float)((r == c) + A[r][c] * dt + a2 * dt * dt / 2);
            cc->gamma[r] += (float)(((r == c) * dt + A[r][c] * dt * dt / 2) * B[c]);
        }
    double wc = pos_or(t.cur_loop_relative_bw, 10) * wn, wo = 5 * wn;
    cc->k[0] = (float)(J * wn * wn / Kt);                 /* position, velocity, integrator, current gains */
    cc->k[1] = (float)((2 * z * wn * J - b) / Kt);
    cc->k[2] = (float)(2 * M_PI * t.integrator_bw * cc->k[0]);
    cc->k[3] = (float)(L * wc);
    cc->h[0] = (float)(1 - exp(-2 * z * wo * dt));       /* estimator gains for the position feedback */
    cc->h[1] = (float)(wo * wo * dt);
    cc->h[2] = (float)(pos_or(w.current_rms, 1) / pos_or(w.pos_rms, 1) * dt);
    float g[11] = { (float)bw, (float)z, t.integrator_bw, t.torque_cancel, t.noise_control, t.accel_control,
                    t.vel_control, t.cur_loop_relative_bw, t.pre_lim_filt_freq, t.post_lim_filt_freq, t.res_damping };
    memcpy(cc->gain, g, sizeof g);
    memcpy(cc->ff, t.feedforward, sizeof cc->ff);
    memcpy(cc->load_vect, t.load_vect, sizeof cc->load_vect);
    cc->ack = t.ack;
    cc->lim.res_damping = t.res_damping;
    cc->lim.max_accel = (float)(Kt * pos_or(dr.max_current, 5) / J);
    cc->lim.max_vel = (float)(pos_or(dr.max_voltage, 48) / Kt);
    cc->lim.pre_conv_period = t.pre_lim_filt_freq > 0 ? 1 / t.pre_lim_filt_freq : 0;
    cc->lim.post_conv_period = t.post_lim_filt_freq > 0 ? 1 / t.post_lim_filt_freq : 0;
    cc->cmd_offset = t.cmd_offset;
    cc->cmd_gain = t.cmd_gain;
    cc->kt_over_j_comp = t.kt_over_j_comp;
    cc->coil_r_comp = t.coil_r_comp;
    cc->vel_fb_relative_bw = t.vel_fb_relative_bw;
    if (sp) {
        memset(sp, 0, sizeof *sp);
        sp->CommandGain = t.cmd_gain;
        sp->BandWidthHz = (float)bw;
        sp->Damping = (float)z;
        sp->IntegratorBandWidthHz = t.integrator_bw;
        sp->PositionFF = t.feedforward[0]; sp->VelocityFF = t.feedforward[1]; sp->AccelFF = t.feedforward[2];
        sp->FilterTimeSec = t.pre_lim_filt_freq > 0 ? (float)(1 / (2 * M_PI * t.pre_lim_filt_freq)) : 0;
        sp->MaxVelocity = cc->lim.max_vel;
        sp->MaxAccel = cc->lim.max_accel;
    }
    if (dev >= 0 && dev < 18 && tune >= 0 && tune < 16) {
        pthread_mutex_lock(&lk);
        model[dev][tune].used = 1;
        model[dev][tune].s = s; model[dev][tune].d = dr; model[dev][tune].t = t;
        pthread_mutex_unlock(&lk);
    }
    return TM_OK;
}

i32 TUNE_GenerateController(CONFIG_SYSTEM_TYPE cst, CONFIG_DRIVER_TYPE cdt, CONFIG_TARGET_TYPE ctt, CONFIG_WNOISE_TYPE cwt,
                            CONFIG_CNTRL_TYPE *cc, i32 dev, i32 tune)
{
    return generate(&cst, &cdt, &ctt, &cwt, cc, NULL, dev, tune);
}

i32 TUNE_GenerateController2(CONFIG_SYSTEM_TYPE cst, CONFIG_DRIVER_TYPE cdt, CONFIG_TARGET_TYPE ctt, CONFIG_WNOISE_TYPE cwt,
                             CONFIG_CNTRL_TYPE *cc, Servo_params_type *sp, i32 dev, i32 tune)
{
    return generate(&cst, &cdt, &ctt, &cwt, cc, sp, dev, tune);
}

/* The model generated for (dev, tune), else the last one of the axis. */
static int find_model(i32 dev, i32 tune)
{
    if (dev < 0 || dev >= 18) return -1;
    if (tune >= 0 && tune < 16 && model[dev][tune].used) return tune;
    for (int k = 0; k < 16; k++) if (model[dev][k].used) return k;
    return -1;
}

i32 TUNE_InitCovariance(i32 dev, i32 tune)
{
    pthread_mutex_lock(&lk);
    int k = find_model(dev, tune);
    pthread_mutex_unlock(&lk);
    return k < 0 ? TM_GET_BODE_NO_MOTOR_MODEL : TM_OK;
}

i32 TUNE_GetBode2(float dt, i32 dev, i32 tune, BODE_DATA *bd, u32 selector)
{
    pthread_mutex_lock(&lk);
    int k = find_model(dev, tune);
    CONFIG_SYSTEM_TYPE s = k < 0 ? (CONFIG_SYSTEM_TYPE){ 0 } : model[dev][k].s;
    pthread_mutex_unlock(&lk);
    if (k < 0) return TM_GET_BODE_NO_MOTOR_MODEL;
    int n = bd->nPoints > 0 && bd->nPoints < 400 ? bd->nPoints : 400;
    double top = 0.5 / pos_or(dt, 1e-5), prev = 0, turn = 0;
    bd->nPoints = n;
    for (int i = 0; i < n; i++) {
        double f = pow(top, (double)i / (n - 1));        /* 1 Hz .. Nyquist */
        double complex h = tf(&s, selector, f);
        double ph = carg(h) * 180 / M_PI;
        if (i && ph + turn - prev > 180) turn -= 360;
        if (i && ph + turn - prev < -180) turn += 360;
        prev = ph + turn;
        bd->freq[i] = (float)f;
        bd->mag[i] = (float)fmax(cabs(h), 1e-12);
        bd->phase[i] = (float)prev;
    }
    return TM_OK;
}

/* ---- spectra of sampled data ---- */
static void fft(double complex *x, int n, int inv)
{
    for (int i = 1, j = 0; i < n; i++) {
        int bit = n >> 1;
        for (; j & bit; bit >>= 1) j ^= bit;
        j ^= bit;
        if (i < j) { double complex t = x[i]; x[i] = x[j]; x[j] = t; }
    }
    for (int len = 2; len <= n; len <<= 1) {
        double complex wl = cexp((inv ? 2 : -2) * M_PI * I / len);
        for (int i = 0; i < n; i += len) {
            double complex w = 1;
            for (int j = 0; j < len / 2; j++, w *= wl) {
                double complex u = x[i + j], v = x[i + j + len / 2] * w;
                x[i + j] = u + v;
                x[i + j + len / 2] = u - v;
            }
        }
    }
}

/* Discrete Fourier transform of any length (Bluestein). */
static void dft(const float *in, const double *win, int n, double complex *out)
{
    int m = 1;
    while (m < 2 * n - 1) m <<= 1;
    double complex *a = calloc(m, sizeof *a), *b = calloc(m, sizeof *b), *w = malloc(n * sizeof *w);
    for (int j = 0; j < n; j++) {
        w[j] = cexp(-M_PI * I * (double)((long long)j * j % (2LL * n)) / n);
        a[j] = in[j] * win[j] * w[j];
        b[j] = conj(w[j]);
        if (j) b[m - j] = conj(w[j]);
    }
    fft(a, m, 0);
    fft(b, m, 0);
    for (int i = 0; i < m; i++) a[i] *= b[i];
    fft(a, m, 1);
    for (int k = 0; k < n; k++) out[k] = w[k] * a[k] / m;
    free(a); free(b); free(w);
}

i32 TUNE_ExtractBode(u32 N, const float *exc, const float *resp, float *mag, float *phase, i32 window, i32 smooth)
{
    if (N < 4 || N > 4 * MAX_SAMPLES) return TM_EXTRACT_BODE_INVALID_ARGUMENT;
    int n = (int)N, m = n / 2 + 1;
    double *win = malloc(n * sizeof *win), *mg = malloc(m * sizeof *mg), *ph = malloc(m * sizeof *ph);
    double complex *X = malloc(n * sizeof *X), *Y = malloc(n * sizeof *Y);
    for (int j = 0; j < n; j++) win[j] = window ? 0.5 - 0.5 * cos(2 * M_PI * j / (n - 1)) : 1;
    dft(exc, win, n, X);
    dft(resp, win, n, Y);
    for (int k = 0; k < m; k++) {
        double complex h = cabs(X[k]) > 1e-30 ? Y[k] / X[k] : 0;
        mg[k] = cabs(h);
        ph[k] = carg(h) * 180 / M_PI;
    }
    for (int k = 0; k < m; k++) {
        double sm = 0, sp = 0;
        int c = 0;
        for (int j = smooth ? k - 2 : k; j <= (smooth ? k + 2 : k); j++)
            if (j >= 0 && j < m) { sm += mg[j]; sp += ph[j]; c++; }
        mag[k] = (float)fmax(sm / c, 1e-12);
        phase[k] = (float)(sp / c);
    }
    free(win); free(mg); free(ph); free(X); free(Y);
    return TM_OK;
}

/* Offsets and gains that bring the phase signals (taken with the given ones) to zero offset and
 * unit amplitude. */
i32 CalcEncoderCoefficients(const float *pa, const float *pb, i32 n, float *aoff, float *again, float *boff, float *bgain)
{
    if (n <= 0) return TM_FAILED;
    float lo[2] = { pa[0], pb[0] }, hi[2] = { pa[0], pb[0] };
    for (int j = 1; j < n; j++) {
        lo[0] = fminf(lo[0], pa[j]); hi[0] = fmaxf(hi[0], pa[j]);
        lo[1] = fminf(lo[1], pb[j]); hi[1] = fmaxf(hi[1], pb[j]);
    }
    float *off[2] = { aoff, boff }, *gain[2] = { again, bgain }, amp[2];
    for (int k = 0; k < 2; k++) {
        amp[k] = (hi[k] - lo[k]) / 2;
        float g = *gain[k] != 0 ? *gain[k] : 1;
        if (amp[k] <= 1e-6f) continue;
        *off[k] += (hi[k] + lo[k]) / 2 / g;
        *gain[k] = g / amp[k];
    }
    if (amp[0] > 2 || amp[1] > 2) return TM_ENCODER_SIGNAL_TOO_HIGH;
    if (amp[0] < 0.1f || amp[1] < 0.1f) return TM_ENCODER_SIGNAL_TOO_LOW;
    if (amp[0] / amp[1] > 1.25f || amp[1] / amp[0] > 1.25f) return TM_ENCODER_NOT_ROUND_ENOUGH;
    return TM_OK;
}

/* Characterises the motor of device gsb: the fit is the device's motor model as measured (it
 * differs from the model passed in by a few percent), the Bode data that model's responses. */
i32 autochar(i32 gsb, i32 axis, CONFIG_SYSTEM_TYPE *orig, CONFIG_SYSTEM_TYPE *fitted, CONFIG_SYSTEM_TYPE *check,
             CONFIG_AUTOTUNE_TYPE *at, float *bode, i32 *passed, i32 *abortFlag, i32 *pct, Servo_params_type *sp)
{
    (void)axis;
    pthread_mutex_lock(&lk);
    Device *d = find_dev(gsb);
    CONFIG_SYSTEM_TYPE m = d ? d->sys : *orig;
    CONFIG_CNTRL_TYPE c = d ? d->cntrl : (CONFIG_CNTRL_TYPE){ 0 };
    pthread_mutex_unlock(&lk);
    if (!d) return TM_FAILED;
    int fits = at->fits > 8 ? 8 : (int)at->fits, steps = 10 * (fits > 0 ? fits : 1);
    for (int s = 0; s <= steps; s++) {
        *pct = 100 * s / steps;
        if (*abortFlag) return TM_AUTOCHAR_CANCELLED;
        usleep(30000);
    }
    CONFIG_SYSTEM_TYPE f = *orig;
    f.resistance = pos_or(m.resistance, 2) * 1.03f;
    f.inductance = pos_or(m.inductance, 2e-4f) * 0.97f;
    f.torque_const = pos_or(m.torque_const, 0.01f) * 1.01f;
    f.inertia = pos_or(m.inertia, 1e-7f) * 1.05f;
    f.damping = m.damping;
    for (int k = 0; k < 4; k++) { f.res[k] = m.res[k]; f.res[k].pole *= 0.98f; }
    f.system_type_size = sizeof f;
    *fitted = *check = f;
    *passed = 0;
    for (int k = 0, pos = 0; k < fits; k++) {
        const CONFIG_PASS_TYPE *p = &at->fit[k];
        int len = p->stim_length, np = len / 2;
        if (len <= 0) continue;
        double f0 = pos_or(p->min_freq, 10), f1 = p->max_freq > f0 ? p->max_freq : 5000;
        for (int i = 0; i < np; i++) {
            double fr = f0 * pow(f1 / f0, np > 1 ? (double)i / (np - 1) : 0);
            bode[pos + 2 * i] = (float)fr;
            bode[pos + 2 * i + 1] = (float)cabs(tf(&f, p->bode_type, fr));
        }
        if (len % 2) bode[pos + len - 1] = 0;
        pos += len;
    }
    memset(sp, 0, sizeof *sp);
    sp->CommandGain = 1;
    sp->BandWidthHz = pos_or(c.gain[0], 1000);
    sp->Damping = pos_or(c.gain[1], 0.7f);
    sp->MaxVelocity = c.lim.max_vel;
    sp->MaxAccel = c.lim.max_accel;
    *pct = 100;
    return TM_OK;
}
