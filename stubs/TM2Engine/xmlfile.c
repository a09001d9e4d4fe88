/* Stand-in for TM2Engine.dll (see engine.c): tune files and domain configurations in the
 * stand-in's own plain XML.  Every record is an element named after its field, holding one
 * element per field; a number or text is the element's text; element k of an array field is
 * named field<k>.  A tune file's root is <root> with <file_name> first; a domain configuration's
 * root is <DomainIOConfig> (SC500: <DomainIOConfig_LowCostController>) with <Size> first, the
 * form the program's domain configuration editor reads and writes.  Numbers that are zero and
 * records that are all zero are left out (SC500 domain configurations excepted: their editor
 * changes the values it shows); reading is lenient: missing elements are zero, unknown ones are
 * skipped.
 * The tune file image handed in (TUNEMASTER) may hold stale string pointers outside what its
 * counts cover, so readXML never reads the pointers it is given: it replaces them all, from the
 * last image read or written whole (the shadow) where the file does not give them. */
#define _GNU_SOURCE
#include "tm2engine.h"
#include <dlfcn.h>
#include <stdlib.h>
#include <string.h>

/* ---- field tables ---- */
typedef struct Fld { const char *name; char type; short count; size_t off, size; const struct Fld *sub; size_t lim; } Fld;
#define FU(f)        { #f, 'u', 1, offsetof(R, f), 4, NULL, 0 }
#define FUA(f, n)    { #f, 'u', n, offsetof(R, f), 4, NULL, 0 }
#define FI(f)        { #f, 'i', 1, offsetof(R, f), 4, NULL, 0 }
#define FF(f)        { #f, 'f', 1, offsetof(R, f), 4, NULL, 0 }
#define FFA(f, n)    { #f, 'f', n, offsetof(R, f), 4, NULL, 0 }
#define FS(f)        { #f, 's', 1, offsetof(R, f), sizeof(char *), NULL, 0 }
#define FT(f, t)     { #f, 't', 1, offsetof(R, f), sizeof(t), f_##t, 0 }
#define FTA(f, t, n) { #f, 't', n, offsetof(R, f), sizeof(t), f_##t, 0 }
#define FTL(f, t, n, l) { #f, 't', n, offsetof(R, f), sizeof(t), f_##t, offsetof(R, l) + 1 }   /* array counted by field l */
#define END_F        { NULL, 0, 0, 0, 0, NULL, 0 }

#define R RESONANCE_TYPE
static const Fld f_RESONANCE_TYPE[] = { FF(pole), FF(zero), FF(q), END_F };
#undef R
#define R CONFIG_SYSTEM_TYPE
static const Fld f_CONFIG_SYSTEM_TYPE[] = { FU(system_type_size), FU(system_type_rev), FF(resistance), FF(inductance),
    FF(torque_const), FF(resistance_e), FF(inductance_e), FF(torque_const_e), FF(inertia), FF(damping),
    FTA(res, RESONANCE_TYPE, 4), FF(tc_offset), FF(tc_gain), FF(tc_rolloff), FF(spring_const), END_F };
#undef R
#define R TEMP_EST_PARAM
static const Fld f_TEMP_EST_PARAM[] = { FF(k_resistance), FF(k_current), FF(thresh_current), FF(resistance_thermal),
    FF(capacity_heat), FF(temp_ambient), FF(temp_coeff_r), FF(temp_coeff_l), FF(temp_coeff_kt), FF(temp_coeff_mod),
    FF(rotor_thermal_time_const), END_F };
#undef R
#define R CONFIG_DRIVER_TYPE
static const Fld f_CONFIG_DRIVER_TYPE[] = { FU(driver_type_size), FU(driver_type_rev), FF(dt), FF(stop_voltage),
    FF(start_voltage), FF(max_voltage), FF(nominal_voltage), FF(derate_temp), FF(max_temp), FF(warning_coil_temp),
    FF(max_coil_temp), FF(max_dist), FF(max_angle), FF(min_angle), FF(max_current), FU(control_db),
    FT(temp_estim, TEMP_EST_PARAM), FF(deadband_time), FF(bridge_capacitance), FF(cur_sense_crossover_gain),
    FF(cur_sense_crossover_offset), FFA(cur_sense_gain_match, 2), FFA(cur_feedback_comp, 2), END_F };
#undef R
#define R STATE_ACK_TYPE
static const Fld f_STATE_ACK_TYPE[] = { FF(position), FF(velocity), END_F };
#undef R
#define R CONFIG_TARGET_TYPE
static const Fld f_CONFIG_TARGET_TYPE[] = { FU(tune_type_size), FU(tune_type_rev), FF(bandwidth), FF(damping),
    FF(integrator_bw), FF(torque_cancel), FFA(feedforward, 5), FFA(resonance_damp, 4), FFA(resonance_phase, 4),
    FF(cmd_gain), FF(cmd_offset), FF(noise_control), FF(accel_control), FF(vel_control), FF(cur_loop_relative_bw),
    FF(pre_lim_filt_freq), FF(post_lim_filt_freq), FT(ack, STATE_ACK_TYPE), FF(res_damping), FF(kt_over_j_comp),
    FF(coil_r_comp), FFA(load_vect, 5), FF(vel_fb_relative_bw), END_F };
#undef R
#define R CONFIG_WNOISE_TYPE
static const Fld f_CONFIG_WNOISE_TYPE[] = { FU(wnoise_type_size), FU(wnoise_type_rev), FF(pos_rms), FF(vel_rms),
    FF(current_rms), FF(dist_rms), FF(volt_rms), FF(ioff_rms), FFA(res_rms, 4), END_F };
#undef R
#define R CONFIG_ESTIM_OVERRIDE
static const Fld f_CONFIG_ESTIM_OVERRIDE[] = { FF(k_4_2), FI(use_override_value), END_F };
#undef R
#define R SERVO_TARGET
static const Fld f_SERVO_TARGET[] = { FS(ID), FT(Cfg_target_type, CONFIG_TARGET_TYPE),
    FT(Cfg_wnoise_type, CONFIG_WNOISE_TYPE), FT(Cfg_estim_override, CONFIG_ESTIM_OVERRIDE), END_F };
#undef R
#define R TRG_NAME_STRUCT
static const Fld f_TRG_NAME_STRUCT[] = { FS(target_name), FI(slot_number), FT(Servo_Target, SERVO_TARGET), END_F };
#undef R
#define R TARGET_NAMES
static const Fld f_TARGET_NAMES[] = { FI(total_targets), FTL(Trg_name, TRG_NAME_STRUCT, 16, total_targets), END_F };
#undef R
#define R CONFIG_ANALOG_PD_TYPE
static const Fld f_CONFIG_ANALOG_PD_TYPE[] = { FU(analog_pd_type_size), FU(analog_pd_type_rev),
    FF(cmode_current_setpoint), FF(transresistance), FF(differential_gain), FF(agc_nominal_voltage),
    FF(gain_vs_agc_voltage), FF(agc_limit_hi), FF(agc_limit_lo), FFA(pd_to_radians, 4), FF(rad_per_ps_volt),
    FF(rad_per_volt), FF(h11), END_F };
#undef R
#define R CONFIG_ENCODER_TYPE
static const Fld f_CONFIG_ENCODER_TYPE[] = { FU(encoder_type_size), FU(encoder_type_rev), FF(lines),
    FFA(nominal_pha_offset, 2), FFA(nominal_pha_gain, 2), FFA(nominal_phb_offset, 2), FFA(nominal_phb_gain, 2),
    FUA(led, 2), FUA(lr_value, 2), FF(harmonic), FF(posk), FF(velk), FF(offsetk), FF(magk), FF(phasek), FF(harmk),
    FFA(zero_phase, 2), FF(max_discrepancy), FF(max_delta), FF(vel_prop), END_F };
#undef R
#define R POSITION_DETECTOR
static const Fld f_POSITION_DETECTOR[] = { FS(type), FS(desc), FS(version_control),
    FT(Cfg_analog_pd_type, CONFIG_ANALOG_PD_TYPE), FT(Cfg_encoder_type, CONFIG_ENCODER_TYPE), END_F };
#undef R
#define R MOTOR
static const Fld f_MOTOR[] = { FS(version_control), FS(type), FS(desc), FT(Cfg_sys_type, CONFIG_SYSTEM_TYPE),
    FT(PositionDetector, POSITION_DETECTOR), END_F };
#undef R
#define R DRIVER
static const Fld f_DRIVER[] = { FS(version_control), FS(type), FS(desc), FS(firmware_version), FI(sn),
    FT(Cfg_driver_type, CONFIG_DRIVER_TYPE), END_F };
#undef R
#define R CONFIG_PASS_TYPE
static const Fld f_CONFIG_PASS_TYPE[] = { FI(stim_length), FI(stim_loop_count), FU(bode_type), FFA(stim_amplitude, 8),
    FFA(probe_scale, 2), FUA(probe_test_point, 2), FU(fit_iteration_count), FF(quench_factor), FF(min_freq),
    FF(max_freq), FT(range, CONFIG_SYSTEM_TYPE), END_F };
#undef R
#define R CONFIG_AUTOTUNE_TYPE
static const Fld f_CONFIG_AUTOTUNE_TYPE[] = { FU(autotune_type_size), FU(autotune_type_rev), FU(passes), FU(fits),
    FTA(fit, CONFIG_PASS_TYPE, 8), FT(adjust, CONFIG_SYSTEM_TYPE), FT(check, CONFIG_SYSTEM_TYPE), END_F };
#undef R
#define R AXIS_INFO
static const Fld f_AXIS_INFO[] = { FS(name), FS(type), FS(board_serial_number), FS(gsb_location), FT(Motor, MOTOR),
    FS(driver_name), FT(Driver, DRIVER), FT(TargetNames, TARGET_NAMES), FS(autotune_name),
    FT(Cfg_autotune_type, CONFIG_AUTOTUNE_TYPE), END_F };
#undef R
#define R TUNEMASTER
static const Fld f_TUNEMASTER[] = { FS(file_name), FS(version_control), FS(system_name), FU(total_axes),
    FTL(Axis, AXIS_INFO, 18, total_axes), END_F };
#undef R

#define R BRIDGE_CONFIG_TYPE
static const Fld f_BRIDGE_CONFIG_TYPE[] = { FU(WaitAEn), FU(WaitAMask), FU(WaitBEn), FU(WaitBMask), FU(MaxWait),
    FU(CmdChanMask), FU(AvailCmdChanMask), FU(StatChanMask), FU(AvailStatChanMask), FU(StatFrameCount),
    FU(ControlRegSet), FU(ControlRegClr), END_F };
#undef R
#define R END_CONFIG_TYPE
static const Fld f_END_CONFIG_TYPE[] = { FU(LoopClock), FU(LockStrobe), FU(ClockFrequency), FU(Channels), END_F };
#undef R
#define R BIT_CONFIG_TYPE
static const Fld f_BIT_CONFIG_TYPE[] = { FU(Select), FU(Polarity), END_F };
#undef R
#define R STATUS_CONFIG_TYPE
static const Fld f_STATUS_CONFIG_TYPE[] = { FU(Enable), FU(Channel), FTA(BitCfg, BIT_CONFIG_TYPE, 4), END_F };
#undef R
#define R HSCI_CONFIG_TYPE
static const Fld f_HSCI_CONFIG_TYPE[] = { FU(BridgeDevice), FU(HeadDevice), FU(TailDevice), FU(CMDInputChan0),
    FU(CMDInputChan1), FTA(Status, STATUS_CONFIG_TYPE, 2), END_F };
#undef R
#define R DEVICE_CONFIG_TYPE
static const Fld f_DEVICE_CONFIG_TYPE[] = { FT(HSCI, HSCI_CONFIG_TYPE), FTA(OutPin, BIT_CONFIG_TYPE, 4),
    FU(InPinConfig), FU(SPIConfig), FUA(ConfigReset, 2), FU(MOFOffset), END_F };
#undef R
#define R ADAPTER_BOARD_HSCI_CONFIG_TYPE
static const Fld f_ADAPTER_BOARD_HSCI_CONFIG_TYPE[] = { FU(BridgeDevice), FU(HeadDevice), FU(TailDevice),
    FU(CMDInputChan0), FU(CMDInputChan1), FTA(Status, STATUS_CONFIG_TYPE, 4), END_F };
#undef R
#define R HSSO_CONFIG_TYPE
static const Fld f_HSSO_CONFIG_TYPE[] = { FU(ProtocolID), FU(Size), FUA(Index, 16), END_F };
#undef R
#define R ADAPTER_BOARD_DEVICE_CONFIG_TYPE
static const Fld f_ADAPTER_BOARD_DEVICE_CONFIG_TYPE[] = { FU(Size), FU(Rev), FU(Type),
    FT(HSCI, ADAPTER_BOARD_HSCI_CONFIG_TYPE), FT(HSSO, HSSO_CONFIG_TYPE), END_F };
#undef R
#define R DOMAIN_IO_CONFIG_TYPE
static const Fld f_DOMAIN_IO_CONFIG_TYPE[] = { FU(Size), FU(Rev), FU(DomainID), FT(Bridge, BRIDGE_CONFIG_TYPE),
    FT(HeadDeviceConfig, END_CONFIG_TYPE), FT(TailDeviceConfig, END_CONFIG_TYPE), FTA(Device, DEVICE_CONFIG_TYPE, 16),
    FTA(adapterDevice, ADAPTER_BOARD_DEVICE_CONFIG_TYPE, 2), END_F };
#undef R
#define R CONTROLLER_DEVICE_CONFIG_TYPE
static const Fld f_CONTROLLER_DEVICE_CONFIG_TYPE[] = { FT(HSCI, HSCI_CONFIG_TYPE), FTA(OutPinA, BIT_CONFIG_TYPE, 4),
    FTA(OutPinB, BIT_CONFIG_TYPE, 4), FTA(OutPinC, BIT_CONFIG_TYPE, 4), FTA(OutPinFast, BIT_CONFIG_TYPE, 4),
    FU(InPinConfig), FU(SPIConfig), FUA(ConfigReset, 2), FU(MOFOffset), END_F };
#undef R
#define R CONTROLLER_DOMAIN_IO_CONFIG_TYPE
static const Fld f_CONTROLLER_DOMAIN_IO_CONFIG_TYPE[] = { FU(Size), FU(Rev), FU(DomainID),
    FT(Bridge, BRIDGE_CONFIG_TYPE), FT(HeadDeviceConfig, END_CONFIG_TYPE), FT(TailDeviceConfig, END_CONFIG_TYPE),
    FT(Device, CONTROLLER_DEVICE_CONFIG_TYPE), END_F };
#undef R

/* Pointers and counts are read and written with memcpy: TARGET_NAMES is packed. */
static char *get_str(const char *p) { char *s; memcpy(&s, p, sizeof s); return s; }
static void set_str(char *p, const char *s) { char *d = s ? strdup(s) : NULL; memcpy(p, &d, sizeof d); }

static int count_of(const Fld *f, const char *base)
{
    if (!f->lim) return f->count;
    i32 n;
    memcpy(&n, base + f->lim - 1, 4);
    return n < 0 ? 0 : n < f->count ? n : f->count;
}

static void elem_name(char *buf, const Fld *f, int k)
{
    if (f->count > 1) snprintf(buf, 64, "%s%d", f->name, k); else snprintf(buf, 64, "%s", f->name);
}

/* ---- writing ---- */
static void put_text(FILE *o, const char *s)
{
    for (; s && *s; s++)
        if (*s == '<') fputs("&lt;", o);
        else if (*s == '>') fputs("&gt;", o);
        else if (*s == '&') fputs("&amp;", o);
        else fputc(*s, o);
}

static int all_zero(const char *p, size_t n)
{
    while (n--) if (*p++) return 0;
    return 1;
}

/* Sparse: zero numbers and all-zero records are left out, which keeps a tune file of many axes
 * within the device's 64 KiB and a domain configuration within its 32 KiB. */
static void write_rec(FILE *o, const Fld *t, const char *base, int depth, int sparse)
{
    char name[64];
    for (const Fld *f = t; f->name; f++)
        for (int k = 0, n = count_of(f, base); k < n; k++) {
            const char *p = base + f->off + k * f->size;
            u32 u;
            float x;
            memcpy(&u, p, 4);
            memcpy(&x, p, 4);
            if (sparse && f->type != 's' && all_zero(p, f->type == 't' ? f->size : 4)) continue;
            elem_name(name, f, k);
            fprintf(o, "%*s<%s>", 2 * depth, "", name);
            if (f->type == 'u') fprintf(o, "%u", u);
            else if (f->type == 'i') fprintf(o, "%d", (i32)u);
            else if (f->type == 'f') {                   /* the shortest text that reads back the same */
                char b[32];
                for (int d = 6; d <= 9; d++) if (snprintf(b, sizeof b, "%.*g", d, x), strtof(b, NULL) == x) break;
                fputs(b, o);
            }
            else if (f->type == 's') put_text(o, get_str(p));
            else { fputs("\r\n", o); write_rec(o, f->sub, p, depth + 1, sparse); fprintf(o, "%*s", 2 * depth, ""); }
            fprintf(o, "</%s>\r\n", name);
        }
}

static void write_doc(FILE *o, const char *root, const Fld *t, const char *base, int sparse)
{
    fprintf(o, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<%s>\r\n", root);
    write_rec(o, t, base, 1, sparse);
    fprintf(o, "</%s>\r\n", root);
}

/* ---- reading ---- */
typedef struct Node { char *name, *text; struct Node *kid, *next; } Node;

static void free_node(Node *n)
{
    while (n) { Node *x = n->next; free_node(n->kid); free(n->name); free(n->text); free(n); n = x; }
}

static const char *skip_markup(const char *p)
{
    const char *end = !strncmp(p, "<!--", 4) ? strstr(p, "-->") : !strncmp(p, "<?", 2) ? strstr(p, "?>") : strchr(p, '>');
    return end ? end + (p[1] == '!' && p[2] == '-' ? 3 : p[1] == '?' ? 2 : 1) : NULL;
}

static void append(char **s, size_t *len, const char *src, size_t n)
{
    *s = realloc(*s, *len + n + 1);
    memcpy(*s + *len, src, n);
    (*s)[*len += n] = 0;
}

static const char *unescape(const char *p, char **s, size_t *len)
{
    static const char *ent[5][2] = { { "&lt;", "<" }, { "&gt;", ">" }, { "&amp;", "&" }, { "&quot;", "\"" }, { "&apos;", "'" } };
    for (int k = 0; k < 5; k++)
        if (!strncmp(p, ent[k][0], strlen(ent[k][0]))) { append(s, len, ent[k][1], 1); return p + strlen(ent[k][0]); }
    if (p[1] == '#') {
        char *e;
        unsigned long c = p[2] == 'x' ? strtoul(p + 3, &e, 16) : strtoul(p + 2, &e, 10);
        if (*e == ';') {
            char u[4];
            int n = c < 0x80 ? 1 : c < 0x800 ? 2 : 3;
            if (n == 1) u[0] = (char)c;
            else if (n == 2) { u[0] = (char)(0xC0 | c >> 6); u[1] = (char)(0x80 | (c & 0x3F)); }
            else { u[0] = (char)(0xE0 | (c >> 12 & 0xF)); u[1] = (char)(0x80 | (c >> 6 & 0x3F)); u[2] = (char)(0x80 | (c & 0x3F)); }
            append(s, len, u, n);
            return e + 1;
        }
    }
    append(s, len, p, 1);
    return p + 1;
}

/* Parses the element at *pp ('<'); NULL when the text is not well formed. */
static Node *parse_elem(const char **pp, int depth)
{
    const char *p = *pp + 1;
    size_t n = strcspn(p, " \t\r\n/>");
    if (!n || depth > 32) return NULL;
    Node *e = calloc(1, sizeof *e), **last = &e->kid;
    e->name = strndup(p, n);
    p += n;
    for (char q = 0; *p && (q || (*p != '>' && *p != '/')); p++)
        if (*p == '"' || *p == '\'') q = q == *p ? 0 : q ? q : *p;
    if (*p == '/') { *pp = p + 2; if (p[1] == '>') return e; free_node(e); return NULL; }
    if (!*p++) { free_node(e); return NULL; }
    size_t len = 0;
    while (*p) {
        if (*p == '&') p = unescape(p, &e->text, &len);
        else if (*p != '<') { size_t k = strcspn(p, "<&"); append(&e->text, &len, p, k); p += k; }
        else if (!strncmp(p, "<![CDATA[", 9)) {
            const char *end = strstr(p, "]]>");
            if (!end) break;
            append(&e->text, &len, p + 9, end - p - 9);
            p = end + 3;
        } else if (p[1] == '/') {
            size_t m = strcspn(p + 2, " \t\r\n>");
            if (m != n || strncmp(p + 2, e->name, n) || !strchr(p, '>')) break;
            *pp = strchr(p, '>') + 1;
            if (!e->text) e->text = strdup("");
            return e;
        } else if (p[1] == '!' || p[1] == '?') {
            if (!(p = skip_markup(p))) break;
        } else {
            Node *k = parse_elem(&p, depth + 1);
            if (!k) break;
            *last = k;
            last = &k->next;
        }
    }
    free_node(e);
    return NULL;
}

static Node *parse_file(const char *path)
{
    char *s = read_file(path);
    if (!s) return NULL;
    const char *p = s;
    while (p && *p && (*p != '<' || p[1] == '?' || p[1] == '!'))
        p = *p == '<' ? skip_markup(p) : p + 1;
    Node *root = p && *p ? parse_elem(&p, 0) : NULL;
    while (root && p && *p)                       /* nothing but markup and blanks after the root */
        if (*p == '<' && (p[1] == '?' || p[1] == '!')) p = skip_markup(p);
        else if (strchr(" \t\r\n", *p)) p++;
        else { free_node(root); root = NULL; }
    free(s);
    return root;
}

static const Node *child(const Node *n, const char *name)
{
    for (n = n ? n->kid : NULL; n; n = n->next)
        if (!strcmp(n->name, name)) return n;
    return NULL;
}

static void fill_rec(const Fld *t, char *base, const Node *n)
{
    char name[64];
    for (const Fld *f = t; f->name; f++)
        for (int k = 0; k < f->count; k++) {
            elem_name(name, f, k);
            const Node *c = child(n, name);
            if (!c) continue;
            char *p = base + f->off + k * f->size;
            u32 u = (u32)strtoll(c->text, NULL, 0);
            float x = strtof(c->text, NULL);
            if (f->type == 'u' || f->type == 'i') memcpy(p, &u, 4);
            else if (f->type == 'f') memcpy(p, &x, 4);
            else if (f->type == 's') set_str(p, c->text);
            else fill_rec(f->sub, p, c);
        }
}

/* Every string field of a record: copied from src (its fields up to its counts when counted,
 * else all), or NULL.  Used to make the shadow and to replace the pointers handed in. */
static void copy_strs(const Fld *t, char *dst, const char *src, int counted)
{
    for (const Fld *f = t; f->name; f++) {
        int n = src && counted ? count_of(f, src) : f->count;
        for (int k = 0; k < f->count; k++) {
            char *p = dst + f->off + k * f->size;
            const char *q = src && k < n ? src + f->off + k * f->size : NULL;
            if (f->type == 's') set_str(p, q ? get_str(q) : NULL);
            else if (f->type == 't') copy_strs(f->sub, p, q, counted);
        }
    }
}

static void free_strs(const Fld *t, char *p)
{
    for (const Fld *f = t; f->name; f++)
        for (int k = 0; k < f->count; k++)
            if (f->type == 's') free(get_str(p + f->off + k * f->size));
            else if (f->type == 't') free_strs(f->sub, p + f->off + k * f->size);
}

TUNEMASTER *shadow;

static void set_shadow(const TUNEMASTER *tm)
{
    TUNEMASTER *s = malloc(sizeof *s);
    memcpy(s, tm, sizeof *s);
    copy_strs(f_TUNEMASTER, (char *)s, (const char *)tm, 1);
    pthread_mutex_lock(&lk);
    TUNEMASTER *old = shadow;
    shadow = s;
    pthread_mutex_unlock(&lk);
    if (old) { free_strs(f_TUNEMASTER, (char *)old); free(old); }
}

/* ---- tune files ---- */
/* The part of Axis[ax] that mode 1..5 (target, motor, driver, position detector, autotune) names. */
static const Fld *section(int mode, int ax, int tar, size_t *off, size_t *size)
{
    static const Fld sec[5] = {
        { "Trg_name", 't', 1, 0, sizeof(TRG_NAME_STRUCT), f_TRG_NAME_STRUCT, 0 },
        { "Motor", 't', 1, 0, sizeof(MOTOR), f_MOTOR, 0 },
        { "Driver", 't', 1, 0, sizeof(DRIVER), f_DRIVER, 0 },
        { "PositionDetector", 't', 1, 0, sizeof(POSITION_DETECTOR), f_POSITION_DETECTOR, 0 },
        { "Cfg_autotune_type", 't', 1, 0, sizeof(CONFIG_AUTOTUNE_TYPE), f_CONFIG_AUTOTUNE_TYPE, 0 } };
    if (mode < 1 || mode > 5 || ax < 0 || ax >= 18 || (mode == 1 && (tar < 0 || tar >= 16))) return NULL;
    size_t a = offsetof(TUNEMASTER, Axis) + ax * sizeof(AXIS_INFO);
    size_t o[5] = { a + offsetof(AXIS_INFO, TargetNames) + offsetof(TARGET_NAMES, Trg_name) + tar * sizeof(TRG_NAME_STRUCT),
                    a + offsetof(AXIS_INFO, Motor), a + offsetof(AXIS_INFO, Driver),
                    a + offsetof(AXIS_INFO, Motor) + offsetof(MOTOR, PositionDetector), a + offsetof(AXIS_INFO, Cfg_autotune_type) };
    *off = o[mode - 1];
    *size = sec[mode - 1].size;
    return &sec[mode - 1];
}

/* Modes other than 1..5 write and read the whole file. */
i32 writeXML(void *tm, const char *file, i32 mode, i32 ax, i32 tar)
{
    size_t off, size;
    const Fld *sec = section(mode, ax, tar, &off, &size);
    if (mode >= 1 && mode <= 5 && !sec) return TM_FAILED;
    FILE *o = open_file(file, "wb");
    if (!o) return TM_FAILED;
    if (sec) {
        fprintf(o, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<root>\r\n  <%s>\r\n", sec->name);
        write_rec(o, sec->sub, (char *)tm + off, 2, 1);
        fprintf(o, "  </%s>\r\n</root>\r\n", sec->name);
    } else {
        write_doc(o, "root", f_TUNEMASTER, tm, 1);
        set_shadow(tm);
    }
    return fclose(o) ? TM_FAILED : TM_OK;
}

i32 readXML(void *tm, const char *file, i32 mode, i32 ax, i32 tar)
{
    size_t off, size;
    const Fld *sec = section(mode, ax, tar, &off, &size);
    if (mode >= 1 && mode <= 5 && !sec) return TM_FAILED;
    FILE *f = open_file(file, "rb");
    if (!f) return TM_FAILED;
    fclose(f);
    Node *root = parse_file(file);
    const Node *part = sec ? child(root, sec->name) : root;
    if (!root || strcmp(root->name, "root") || !part) { free_node(root); return TM_XML_PARSE_ERROR; }
    if (sec) {
        pthread_mutex_lock(&lk);
        copy_strs(f_TUNEMASTER, tm, (const char *)shadow, 0);
        pthread_mutex_unlock(&lk);
        memset((char *)tm + off, 0, size);
        fill_rec(sec->sub, (char *)tm + off, part);
    } else {
        memset(tm, 0, sizeof(TUNEMASTER));
        fill_rec(f_TUNEMASTER, tm, root);
    }
    free_node(root);
    set_shadow(tm);
    return TM_OK;
}
/* The data file every device starts with in flash, its axis put at the device's location. */
char *tm2_from_data_file(u32 gsb)
{
    const char *env = getenv("TM2SIM_TUNEFILE");
    char path[4096] = "TM2Sim.tm2";
    Dl_info info;
    if (env && *env) snprintf(path, sizeof path, "%s", env);
    else if (dladdr((void *)tm2_from_data_file, &info) && info.dli_fname && strrchr(info.dli_fname, '/'))
        snprintf(path, sizeof path, "%.*s/TM2Sim.tm2", (int)(strrchr(info.dli_fname, '/') - info.dli_fname), info.dli_fname);
    char *s = read_file(path), *a = s ? strstr(s, "<gsb_location>") : NULL, *b = a ? strstr(a, "</gsb_location>") : NULL;
    if (!b) return s;
    size_t n = strlen(s) + 16;
    char *t = malloc(n);
    snprintf(t, n, "%.*s<gsb_location>%u%s", (int)(a - s), s, gsb, b);
    free(s);
    return t;
}

/* ---- domain configurations ---- */
static const char *dom_root[2] = { "DomainIOConfig", "DomainIOConfig_LowCostController" };

char *domain_xml(const void *cfg, int sc500)
{
    char *s = NULL;
    size_t n = 0;
    FILE *o = open_memstream(&s, &n);
    write_doc(o, dom_root[sc500], sc500 ? f_CONTROLLER_DOMAIN_IO_CONFIG_TYPE : f_DOMAIN_IO_CONFIG_TYPE, cfg, !sc500);
    fclose(o);
    return s;
}

static i32 write_domain(const char *file, const void *cfg, int sc500)
{
    FILE *o = open_file(file, "wb");
    if (!o) return TM_FAILED;
    write_doc(o, dom_root[sc500], sc500 ? f_CONTROLLER_DOMAIN_IO_CONFIG_TYPE : f_DOMAIN_IO_CONFIG_TYPE, cfg, !sc500);
    return fclose(o) ? TM_FAILED : TM_OK;
}

static i32 read_domain(const char *file, void *cfg, int sc500)
{
    Node *root = parse_file(file);
    if (!root || strcmp(root->name, dom_root[sc500])) { free_node(root); return TM_FAILED; }
    size_t size = sc500 ? sizeof(CONTROLLER_DOMAIN_IO_CONFIG_TYPE) : sizeof(DOMAIN_IO_CONFIG_TYPE);
    memset(cfg, 0, size);
    fill_rec(sc500 ? f_CONTROLLER_DOMAIN_IO_CONFIG_TYPE : f_DOMAIN_IO_CONFIG_TYPE, cfg, root);
    *(u32 *)cfg = (u32)size;
    free_node(root);
    return TM_OK;
}

i32 Write_DomainConfig(const char *file, DOMAIN_IO_CONFIG_TYPE *dc) { return write_domain(file, dc, 0); }
i32 Write_SC500_DomainConfig(const char *file, CONTROLLER_DOMAIN_IO_CONFIG_TYPE *dc) { return write_domain(file, dc, 1); }
i32 Read_DomainConfig(const char *file, DOMAIN_IO_CONFIG_TYPE *dc) { return read_domain(file, dc, 0); }
i32 Read_SC500_DomainConfig(const char *file, CONTROLLER_DOMAIN_IO_CONFIG_TYPE *dc) { return read_domain(file, dc, 1); }
