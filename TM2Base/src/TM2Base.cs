/*
 * Declares shared data types: an enum naming the kinds of background work, a struct of one-byte
 * job handshake flags, a plot settings struct, and an internal enum of job steps. The types hold
 * no logic and refer to no one another.
 */
using System;
namespace TM2Base
{
 public enum BkgrdProcessType
 {
  None = 0,
  SendTargetTune = 1,
  SendTargetTuneWithResetAxis = 2,
  ResetServo = 3,
  MirrorAlignment = 4,
  UpdateDSP = 5,
  UpdateFPGAandNios = 6,
  Flash_Targets = 7,
  Flash_Motor = 8,
  Flash_Driver = 9,
  Flash_PD = 10,
  Flash_TM = 11,
  Flash_Probes_NoUpdate = 12,
  Flash_Probes_WithUpdate = 13,
  Flash_DomCfg = 14,
  FlashSelectedItems = 15,
  FlashParamsAndBurnFirmware = 16,
  FlashParams = 17,
  FlashTargetAndTuneMaster = 18,
  /// <summary>
  /// Done is the highest value, 19.
  /// </summary>
  Done = 19
 }

 /// <summary>
 /// Every field is a byte and structs default to sequential layout, so this struct occupies six
 /// bytes with no padding.
 /// </summary>
 internal struct MemoryMapFileType
 {
  public byte isJobControllerRunning;
  public byte isToStartJob;
  public byte isJobStarted;
  public byte isToStopJob;
  public byte isJobStopped;
  public byte isDone;
 }

 public struct PLOT_SETTINGS
 {
  public String plotName;
  public String tuneToSendDown;
  public String gcxFilename;
  public float xScaling;
  public float xOffset;
  public float yScaling;
  public float yOffset;
  public bool repeat;
  public int delay;
  public uint probe_1_Value;
  public float probe_1_scale;
  public float probe_1_offset;
  public uint probe_2_Value;
  public float probe_2_scale;
  public float probe_2_offset;
  public int triggerMode;
  public int nSamples;
  public int vScopeProbeChan1;
  public int vScopeProbeChan2;
 }

 /// <summary>
 /// Values are numbered consecutively from zero.
 /// </summary>
 internal enum Steps
 {
  None = 0,
  WaitToStart = 1,
  JobStarted = 2,
  RunningJob = 3,
  WaitToStop = 4,
  JobStopped = 5,
  WaitPlot = 6
 }
}
