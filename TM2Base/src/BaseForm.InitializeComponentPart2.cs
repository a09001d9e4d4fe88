namespace TM2Base
{
    public partial class BaseForm : System.Windows.Forms.Form
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseForm));
            ((System.ComponentModel.ISupportInitialize)(this.nudCurSenseFBCompA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurSenseGainMatchB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurSenseGainMatchA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurSenseXoverOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCurSenseXoverGain)).BeginInit();
            this.pnlDriverTop.SuspendLayout();
            this.grpTemp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDriverMaxCoilTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDriverDerateTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDriverWarningCoilTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDriverMaxTemp)).BeginInit();
            this.grpVoltage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDriverNominalVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDriverMaxVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDriverStartVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDriverStopVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDriverDeadbandTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDriverBridgeCapacitance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDriverMaxCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDriverControlDb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDriverMaxAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDriverDisturbance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDriverMinAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDriverDt)).BeginInit();
            this.tabPositionDetector.SuspendLayout();
            this.grpPD.SuspendLayout();
            this.gbEncoderPD.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDNominalPhAOffset0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDNominalPhAGain0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDNominalPhBOffset0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDNominalPhBGain0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDNominalPhAOffset1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDNominalPhAGain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDNominalPhBGain1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDNominalPhBOffset1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCalcEncoderCoeffs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLockUnlock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDHarmK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDMagK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDPhaseK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDOffsetK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDVelProp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDVelK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDPosK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDHarmonic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDMaxDiscrepancy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDMaxDelta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDZeroPhase1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDLrValue0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDZeroPhase0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDLrValue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDLed0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderPDLed1)).BeginInit();
            this.gbAnalogPD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnalogPDTransresistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnalogPDDifferentialGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnalogPDH11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnalogPDRadianPerVolt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnalogPDCModeCurrentSetpoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnalogPDAgcNominalVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnalogPDGainVsAgcVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnalogPDAgcLimitHi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnalogPDAgcLimitLo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnalogPDPDtoRadians0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnalogPDPDtoRadians2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnalogPDPDtoRadians1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnalogPDPDtoRadians3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAnalogPDRadianPerPsVolt)).BeginInit();
            this.tabAutoTune.SuspendLayout();
            this.groupAutoTune.SuspendLayout();
            this.grpAutoTune.SuspendLayout();
            this.tabControlATAdjChk.SuspendLayout();
            this.tabATAdjust.SuspendLayout();
            this.grpAdjust.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudATAdjChkSpringConst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATAdjChkTcRolloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATAdjChkTcGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATAdjChkTcOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATAdjChkInertia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATAdjChkQ3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATAdjChkQ2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATAdjChkQ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATAdjChkZ3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATAdjChkResistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATAdjChkZ2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATAdjChkP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATAdjChkQ0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATAdjChkP3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATAdjChkZ0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATAdjChkP0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATAdjChkZ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATAdjChkP1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATAdjChkInductance_e)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATAdjChkResistance_e)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATAdjChkDamping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATAdjChkTorqueConst_e)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATAdjChkTorqueConst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATAdjChkInductance)).BeginInit();
            this.tabControlFits.SuspendLayout();
            this.tabFit1.SuspendLayout();
            this.grpFit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRangeQ3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRangeQ2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRangeQ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRangeZ3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRangeZ2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRangeP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRangeQ0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRangeP3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRangeZ0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRangeP0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRangeZ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRangeP1)).BeginInit();
            this.grpAutoTuneRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRangeSpringConst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRangeTcRolloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRangeTcGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRangeTcOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRangeInertia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRangeDamping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRangeResistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRangeInductance_e)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRangeResistance_e)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRangeTorqueConst_e)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRangeTorqueConst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRangeInductance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATMaxFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATMinFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATQuenchFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATFitIterationCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATProbeScale2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATProbeScale1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATStimAmplitude8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATStimAmplitude7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATStimAmplitude6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATChirpFroll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATWalkAmplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATChirpAmplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATChirpFMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATStimLoopCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATRandomAmplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudATStimLength)).BeginInit();
            this.SuspendLayout();
            // 
            // errProviderTuneGen
            // 
            this.errProviderTuneGen.ContainerControl = this;
            this.errProviderTuneGen.Icon = ((System.Drawing.Icon)(resources.GetObject("errProviderTuneGen.Icon")));
            // 
            // cbSyncDomain
            // 
            this.cbSyncDomain.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.cbSyncDomain.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cbSyncDomain.Cursor = System.Windows.Forms.Cursors.Default;
            this.cbSyncDomain.DropDownHeight = 212;
            this.cbSyncDomain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSyncDomain.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSyncDomain.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbSyncDomain.FormattingEnabled = true;
            this.errProviderTuneGen.SetIconAlignment(this.cbSyncDomain, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.cbSyncDomain.IntegralHeight = false;
            this.cbSyncDomain.IsBypassSelectedIndexChanged = false;
            this.cbSyncDomain.Location = new System.Drawing.Point(106, 13);
            this.cbSyncDomain.Name = "cbSyncDomain";
            this.cbSyncDomain.Size = new System.Drawing.Size(128, 23);
            this.cbSyncDomain.TabIndex = 93;
            this.cbSyncDomain.SelectedIndexChangedByUser += new System.EventHandler(this.cbSyncDomain_SelectedIndexChangedByUser);
            this.cbSyncDomain.MouseEnter += new System.EventHandler(this.cbSyncDomain_MouseEnter);
            this.cbSyncDomain.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // btnFlashTarget
            // 
            this.btnFlashTarget.BackColor = System.Drawing.SystemColors.Control;
            this.btnFlashTarget.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnFlashTarget.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnFlashTarget.Image = ((System.Drawing.Image)(resources.GetObject("btnFlashTarget.Image")));
            this.btnFlashTarget.Location = new System.Drawing.Point(85, 6);
            this.btnFlashTarget.Name = "btnFlashTarget";
            this.btnFlashTarget.Size = new System.Drawing.Size(30, 30);
            this.btnFlashTarget.TabIndex = 609;
            this.btnFlashTarget.Tag = "Targets";
            this.toolTipServoStatus.SetToolTip(this.btnFlashTarget, "Flash to Run Tune (Tune 0)");
            this.btnFlashTarget.UseVisualStyleBackColor = false;
            this.btnFlashTarget.Click += new System.EventHandler(this.btnFlashTarget_Click);
            this.btnFlashTarget.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnFlashTarget.MouseHover += new System.EventHandler(this.TabPageFlash_MouseHover);
            // 
            // ssBaseForm
            // 
            this.ssBaseForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslMsg,
            this.tsslAppNum,
            this.tsslDateTime});
            this.ssBaseForm.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.ssBaseForm.Location = new System.Drawing.Point(0, 690);
            this.ssBaseForm.Name = "ssBaseForm";
            this.ssBaseForm.Size = new System.Drawing.Size(1216, 24);
            this.ssBaseForm.TabIndex = 139;
            // 
            // tsslMsg
            // 
            this.tsslMsg.AutoSize = false;
            this.tsslMsg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsslMsg.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsslMsg.Name = "tsslMsg";
            this.tsslMsg.Size = new System.Drawing.Size(630, 17);
            this.tsslMsg.Spring = true;
            this.tsslMsg.Text = BaseForm.READY;
            this.tsslMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsslAppNum
            // 
            this.tsslAppNum.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsslAppNum.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
            this.tsslAppNum.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsslAppNum.ForeColor = System.Drawing.Color.Blue;
            this.tsslAppNum.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsslAppNum.Name = "tsslAppNum";
            this.tsslAppNum.Size = new System.Drawing.Size(4, 19);
            this.tsslAppNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsslAppNum.Visible = false;
            // 
            // tsslDateTime
            // 
            this.tsslDateTime.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.tsslDateTime.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
            this.tsslDateTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsslDateTime.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsslDateTime.Name = "tsslDateTime";
            this.tsslDateTime.Size = new System.Drawing.Size(123, 19);
            this.tsslDateTime.Text = "4/22/2009 1:22:30 PM";
            this.tsslDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmsMsgWindow
            // 
            this.cmsMsgWindow.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCopy});
            this.cmsMsgWindow.Name = "cmsMsgWindow";
            this.cmsMsgWindow.Size = new System.Drawing.Size(103, 26);
            // 
            // tsmiCopy
            // 
            this.tsmiCopy.Image = global::TM2Base.Properties.Resources.CopyHS;
            this.tsmiCopy.Name = "tsmiCopy";
            this.tsmiCopy.Size = new System.Drawing.Size(102, 22);
            this.tsmiCopy.Text = "Copy";
            this.tsmiCopy.Click += new System.EventHandler(this.tsmiCopy_Click);
            // 
            // pbGrayScale
            // 
            this.pbGrayScale.BackColor = System.Drawing.Color.Transparent;
            this.pbGrayScale.Location = new System.Drawing.Point(400, 496);
            this.pbGrayScale.Name = "pbGrayScale";
            this.pbGrayScale.Size = new System.Drawing.Size(10, 10);
            this.pbGrayScale.TabIndex = 137;
            this.pbGrayScale.TabStop = false;
            this.pbGrayScale.Visible = false;
            // 
            // cmsBtnBatchRun
            // 
            this.cmsBtnBatchRun.Name = "cmsBatchRun";
            this.cmsBtnBatchRun.Size = new System.Drawing.Size(61, 4);
            // 
            // cmsOperationMode
            // 
            this.cmsOperationMode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOperator,
            this.tsmiSuperUser});
            this.cmsOperationMode.Name = "cmsOperationMode";
            this.cmsOperationMode.Size = new System.Drawing.Size(131, 48);
            // 
            // tsmiOperator
            // 
            this.tsmiOperator.Name = "tsmiOperator";
            this.tsmiOperator.Size = new System.Drawing.Size(130, 22);
            this.tsmiOperator.Text = "Operator";
            this.tsmiOperator.Click += new System.EventHandler(this.tsmiOperator_Click);
            // 
            // tsmiSuperUser
            // 
            this.tsmiSuperUser.Name = "tsmiSuperUser";
            this.tsmiSuperUser.Size = new System.Drawing.Size(130, 22);
            this.tsmiSuperUser.Text = "Super User";
            this.tsmiSuperUser.Click += new System.EventHandler(this.tsmiSuperUser_Click);
            // 
            // pbExpand
            // 
            this.pbExpand.Image = ((System.Drawing.Image)(resources.GetObject("pbExpand.Image")));
            this.pbExpand.ImageLocation = "";
            this.pbExpand.Location = new System.Drawing.Point(183, 10);
            this.pbExpand.Name = "pbExpand";
            this.pbExpand.Size = new System.Drawing.Size(21, 21);
            this.pbExpand.TabIndex = 561;
            this.pbExpand.TabStop = false;
            this.pbExpand.Click += new System.EventHandler(this.pbExpand_Click);
            this.pbExpand.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbExpand_MouseDown);
            this.pbExpand.MouseLeave += new System.EventHandler(this.pbExpand_MouseLeave);
            this.pbExpand.MouseHover += new System.EventHandler(this.pbExpand_MouseHover);
            this.pbExpand.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbExpand_MouseMove);
            this.pbExpand.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbExpand_MouseUp);
            // 
            // tsBaseForm
            // 
            this.tsBaseForm.ClickThrough = true;
            this.tsBaseForm.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsBaseForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tss1,
            this.tsddbTools,
            this.tss2,
            this.tsBtnFuncGen,
            this.tsBtnProbeSetup,
            this.tsBtnVScope,
            this.tss3,
            this.tsBtnAutoCharacterize,
            this.tss8,
            this.tsSplitBtnUndo,
            this.tss4,
            this.tsBtnSave,
            this.tsBtnSaveAs,
            this.tsBtnLoad,
            this.tsSplitBtnOpen,
            this.tsRtbFilename,
            this.tss6,
            this.tsddbHelp,
            this.tss5});
            this.tsBaseForm.Location = new System.Drawing.Point(0, 0);
            this.tsBaseForm.Name = "tsBaseForm";
            this.tsBaseForm.Size = new System.Drawing.Size(1216, 25);
            this.tsBaseForm.TabIndex = 85;
            // 
            // tss1
            // 
            this.tss1.Name = "tss1";
            this.tss1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsddbTools
            // 
            this.tsddbTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDomainConfiguration,
            this.tssEditSyncDomainName,
            this.tsmiEditSyncDomainName,
            this.tssSetupTuneMaster,
            this.tsmiSetupTuneMaster,
            this.tsmiRetrieveTuneMaster,
            this.tssFlash,
            this.tsmiFlash,
            this.tsmiFlashSupport,
            this.tssGet,
            this.tsmiGet,
            this.tssFirmware,
            this.tsmiFirmware,
            this.tssReassignGsbLocation,
            this.tsmiReassignGsbLocation,
            this.tssFrictionPlot,
            this.tsmiBodePlot,
            this.tsmiFrictionPlot,
            this.tsmiStepResponsePlot,
            this.tsmiSquareWavePlot,
            this.tsmiCustomizedPlot,
            this.tsmiBatchRunAllPlots,
            this.toolStripSeparator1,
            this.tsmiRunGcxWithFrictionTest,
            this.tsmiRunHealthMonitor,
            this.tssCreatePlotSettingsFile,
            this.tsmiCreatePlotSettingsFile,
            this.tssOpenMatrixSpy,
            this.tsmiOpenMatrixSpy,
            this.tssDeviceManager1,
            this.tssDeviceManager2,
            this.tsmiDeviceManager,
            this.tsmiNotepad});
            this.tsddbTools.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsddbTools.Image = ((System.Drawing.Image)(resources.GetObject("tsddbTools.Image")));
            this.tsddbTools.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsddbTools.ImageTransparentColor = System.Drawing.Color.White;
            this.tsddbTools.Name = "tsddbTools";
            this.tsddbTools.Size = new System.Drawing.Size(70, 22);
            this.tsddbTools.Text = " &Tools ";
            this.tsddbTools.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsddbTools.MouseHover += new System.EventHandler(this.tsddb_MouseHover);
            // 
            // tsmiDomainConfiguration
            // 
            this.tsmiDomainConfiguration.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsmiDomainConfiguration.Name = "tsmiDomainConfiguration";
            this.tsmiDomainConfiguration.Size = new System.Drawing.Size(300, 22);
            this.tsmiDomainConfiguration.Text = "&Domain Configuration";
            this.tsmiDomainConfiguration.Click += new System.EventHandler(this.tsmiDomainConfiguration_Click);
            this.tsmiDomainConfiguration.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiDomainConfiguration.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tssEditSyncDomainName
            // 
            this.tssEditSyncDomainName.Name = "tssEditSyncDomainName";
            this.tssEditSyncDomainName.Size = new System.Drawing.Size(297, 6);
            // 
            // tsmiEditSyncDomainName
            // 
            this.tsmiEditSyncDomainName.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsmiEditSyncDomainName.Image = ((System.Drawing.Image)(resources.GetObject("tsmiEditSyncDomainName.Image")));
            this.tsmiEditSyncDomainName.Name = "tsmiEditSyncDomainName";
            this.tsmiEditSyncDomainName.Size = new System.Drawing.Size(300, 22);
            this.tsmiEditSyncDomainName.Text = "&Edit Sync Domain Name";
            this.tsmiEditSyncDomainName.Click += new System.EventHandler(this.tsmiEditSyncDomainName_Click);
            this.tsmiEditSyncDomainName.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiEditSyncDomainName.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tssSetupTuneMaster
            // 
            this.tssSetupTuneMaster.Name = "tssSetupTuneMaster";
            this.tssSetupTuneMaster.Size = new System.Drawing.Size(297, 6);
            // 
            // tsmiSetupTuneMaster
            // 
            this.tsmiSetupTuneMaster.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsmiSetupTuneMaster.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSetupTuneMaster.Image")));
            this.tsmiSetupTuneMaster.Name = "tsmiSetupTuneMaster";
            this.tsmiSetupTuneMaster.Size = new System.Drawing.Size(300, 22);
            this.tsmiSetupTuneMaster.Text = "&Setup TuneMaster";
            this.tsmiSetupTuneMaster.Click += new System.EventHandler(this.tsmiSetupTuneMaster_Click);
            this.tsmiSetupTuneMaster.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiSetupTuneMaster.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tsmiRetrieveTuneMaster
            // 
            this.tsmiRetrieveTuneMaster.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsmiRetrieveTuneMaster.Image = ((System.Drawing.Image)(resources.GetObject("tsmiRetrieveTuneMaster.Image")));
            this.tsmiRetrieveTuneMaster.Name = "tsmiRetrieveTuneMaster";
            this.tsmiRetrieveTuneMaster.Size = new System.Drawing.Size(300, 22);
            this.tsmiRetrieveTuneMaster.Text = "&Retrieve TM2 File";
            this.tsmiRetrieveTuneMaster.Click += new System.EventHandler(this.tsmiRetrieveTuneMaster_Click);
            this.tsmiRetrieveTuneMaster.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiRetrieveTuneMaster.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tssFlash
            // 
            this.tssFlash.Name = "tssFlash";
            this.tssFlash.Size = new System.Drawing.Size(297, 6);
            // 
            // tsmiFlash
            // 
            this.tsmiFlash.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiMakeSelections,
            this.tsmiFlashSelectedItems});
            this.tsmiFlash.Enabled = false;
            this.tsmiFlash.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsmiFlash.Image = ((System.Drawing.Image)(resources.GetObject("tsmiFlash.Image")));
            this.tsmiFlash.Name = "tsmiFlash";
            this.tsmiFlash.Size = new System.Drawing.Size(300, 22);
            this.tsmiFlash.Text = "&Flash...";
            this.tsmiFlash.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiFlash.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tsmiMakeSelections
            // 
            this.tsmiMakeSelections.Enabled = false;
            this.tsmiMakeSelections.Name = "tsmiMakeSelections";
            this.tsmiMakeSelections.Size = new System.Drawing.Size(182, 22);
            this.tsmiMakeSelections.Text = "&Make Selections";
            this.tsmiMakeSelections.Click += new System.EventHandler(this.tsmiMakeSelections_Click);
            this.tsmiMakeSelections.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiMakeSelections.MouseHover += new System.EventHandler(this.tsmiMakeSelections_MouseHover);
            // 
            // tsmiFlashSelectedItems
            // 
            this.tsmiFlashSelectedItems.Enabled = false;
            this.tsmiFlashSelectedItems.Image = ((System.Drawing.Image)(resources.GetObject("tsmiFlashSelectedItems.Image")));
            this.tsmiFlashSelectedItems.Name = "tsmiFlashSelectedItems";
            this.tsmiFlashSelectedItems.Size = new System.Drawing.Size(182, 22);
            this.tsmiFlashSelectedItems.Text = "&Flash Selected Items";
            this.tsmiFlashSelectedItems.Click += new System.EventHandler(this.tsmiFlashSelectedItems_Click);
            this.tsmiFlashSelectedItems.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiFlashSelectedItems.MouseHover += new System.EventHandler(this.tsmiFlashSelectedItems_MouseHover);
            // 
            // tsmiFlashSupport
            // 
            this.tsmiFlashSupport.Name = "tsmiFlashSupport";
            this.tsmiFlashSupport.Size = new System.Drawing.Size(300, 22);
            this.tsmiFlashSupport.Text = "Flash";
            this.tsmiFlashSupport.Visible = false;
            this.tsmiFlashSupport.Click += new System.EventHandler(this.tsmiFlashSupport_Click);
            // 
            // tssGet
            // 
            this.tssGet.Name = "tssGet";
            this.tssGet.Size = new System.Drawing.Size(297, 6);
            // 
            // tsmiGet
            // 
            this.tsmiGet.BackColor = System.Drawing.SystemColors.Control;
            this.tsmiGet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiGetSyncDomains,
            this.tsmiGetBridgeStatus,
            this.tsmiGetAvailableDevices,
            this.tsmiGetDspErrorCode});
            this.tsmiGet.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsmiGet.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsmiGet.Name = "tsmiGet";
            this.tsmiGet.Size = new System.Drawing.Size(300, 22);
            this.tsmiGet.Text = "&Get...";
            this.tsmiGet.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiGet.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tsmiGetSyncDomains
            // 
            this.tsmiGetSyncDomains.Name = "tsmiGetSyncDomains";
            this.tsmiGetSyncDomains.Size = new System.Drawing.Size(166, 22);
            this.tsmiGetSyncDomains.Text = "&Sync Domains";
            this.tsmiGetSyncDomains.Click += new System.EventHandler(this.tsmiGetSyncDomains_Click);
            this.tsmiGetSyncDomains.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiGetSyncDomains.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tsmiGetBridgeStatus
            // 
            this.tsmiGetBridgeStatus.Name = "tsmiGetBridgeStatus";
            this.tsmiGetBridgeStatus.Size = new System.Drawing.Size(166, 22);
            this.tsmiGetBridgeStatus.Text = "&Bridge Status";
            this.tsmiGetBridgeStatus.Click += new System.EventHandler(this.tsmiGetBridgeStatus_Click);
            this.tsmiGetBridgeStatus.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiGetBridgeStatus.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tsmiGetAvailableDevices
            // 
            this.tsmiGetAvailableDevices.Name = "tsmiGetAvailableDevices";
            this.tsmiGetAvailableDevices.Size = new System.Drawing.Size(166, 22);
            this.tsmiGetAvailableDevices.Text = "&Available Devices";
            this.tsmiGetAvailableDevices.Click += new System.EventHandler(this.tsmiGetAvailableDevices_Click);
            this.tsmiGetAvailableDevices.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiGetAvailableDevices.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tsmiGetDspErrorCode
            // 
            this.tsmiGetDspErrorCode.Name = "tsmiGetDspErrorCode";
            this.tsmiGetDspErrorCode.Size = new System.Drawing.Size(166, 22);
            this.tsmiGetDspErrorCode.Text = "DSP &Error Code";
            this.tsmiGetDspErrorCode.Click += new System.EventHandler(this.tsmiGetDspErrorCode_Click);
            this.tsmiGetDspErrorCode.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiGetDspErrorCode.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tssFirmware
            // 
            this.tssFirmware.Name = "tssFirmware";
            this.tssFirmware.Size = new System.Drawing.Size(297, 6);
            // 
            // tsmiFirmware
            // 
            this.tsmiFirmware.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiUpdateDSP,
            this.tsmiUpdateFPGA_n_Nios,
            this.tssUpdateFPGA,
            this.tsmiShowFirmwareVersions});
            this.tsmiFirmware.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsmiFirmware.Image = ((System.Drawing.Image)(resources.GetObject("tsmiFirmware.Image")));
            this.tsmiFirmware.Name = "tsmiFirmware";
            this.tsmiFirmware.Size = new System.Drawing.Size(300, 22);
            this.tsmiFirmware.Text = "Firm&ware...";
            this.tsmiFirmware.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiFirmware.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tsmiUpdateDSP
            // 
            this.tsmiUpdateDSP.Name = "tsmiUpdateDSP";
            this.tsmiUpdateDSP.Size = new System.Drawing.Size(203, 22);
            this.tsmiUpdateDSP.Text = "Update &DSP";
            this.tsmiUpdateDSP.Click += new System.EventHandler(this.tsmiUpdateDSP_Click);
            this.tsmiUpdateDSP.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiUpdateDSP.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tsmiUpdateFPGA_n_Nios
            // 
            this.tsmiUpdateFPGA_n_Nios.Name = "tsmiUpdateFPGA_n_Nios";
            this.tsmiUpdateFPGA_n_Nios.Size = new System.Drawing.Size(203, 22);
            this.tsmiUpdateFPGA_n_Nios.Text = "Update &FPGA and Nios";
            this.tsmiUpdateFPGA_n_Nios.Click += new System.EventHandler(this.tsmiUpdateFPGA_n_Nios_Click);
            this.tsmiUpdateFPGA_n_Nios.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiUpdateFPGA_n_Nios.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tssUpdateFPGA
            // 
            this.tssUpdateFPGA.Name = "tssUpdateFPGA";
            this.tssUpdateFPGA.Size = new System.Drawing.Size(200, 6);
            // 
            // tsmiShowFirmwareVersions
            // 
            this.tsmiShowFirmwareVersions.Name = "tsmiShowFirmwareVersions";
            this.tsmiShowFirmwareVersions.Size = new System.Drawing.Size(203, 22);
            this.tsmiShowFirmwareVersions.Text = "&Show Firmware Versions";
            this.tsmiShowFirmwareVersions.Click += new System.EventHandler(this.tsmiShowFirmwareVersions_Click);
            this.tsmiShowFirmwareVersions.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiShowFirmwareVersions.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tssReassignGsbLocation
            // 
            this.tssReassignGsbLocation.Name = "tssReassignGsbLocation";
            this.tssReassignGsbLocation.Size = new System.Drawing.Size(297, 6);
            // 
            // tsmiReassignGsbLocation
            // 
            this.tsmiReassignGsbLocation.Enabled = false;
            this.tsmiReassignGsbLocation.Name = "tsmiReassignGsbLocation";
            this.tsmiReassignGsbLocation.Size = new System.Drawing.Size(300, 22);
            this.tsmiReassignGsbLocation.Text = "Re-assign Gsb &Location";
            this.tsmiReassignGsbLocation.Click += new System.EventHandler(this.tsmiReassignGsbLocation_Click);
            this.tsmiReassignGsbLocation.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiReassignGsbLocation.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tssFrictionPlot
            // 
            this.tssFrictionPlot.Name = "tssFrictionPlot";
            this.tssFrictionPlot.Size = new System.Drawing.Size(297, 6);
            // 
            // tsmiBodePlot
            // 
            this.tsmiBodePlot.Enabled = false;
            this.tsmiBodePlot.Image = global::TM2Base.Properties.Resources.BodePlot;
            this.tsmiBodePlot.Name = "tsmiBodePlot";
            this.tsmiBodePlot.Size = new System.Drawing.Size(300, 22);
            this.tsmiBodePlot.Text = "Bode Plot";
            this.tsmiBodePlot.Click += new System.EventHandler(this.btnBodePlot_Click);
            this.tsmiBodePlot.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiBodePlot.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tsmiFrictionPlot
            // 
            this.tsmiFrictionPlot.Enabled = false;
            this.tsmiFrictionPlot.Image = global::TM2Base.Properties.Resources.FrictionPlot;
            this.tsmiFrictionPlot.Name = "tsmiFrictionPlot";
            this.tsmiFrictionPlot.Size = new System.Drawing.Size(300, 22);
            this.tsmiFrictionPlot.Text = "Friction Plot";
            this.tsmiFrictionPlot.Click += new System.EventHandler(this.btnFrictionPlot_Click);
            this.tsmiFrictionPlot.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiFrictionPlot.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tsmiStepResponsePlot
            // 
            this.tsmiStepResponsePlot.Enabled = false;
            this.tsmiStepResponsePlot.Image = global::TM2Base.Properties.Resources.StepResponsePlot;
            this.tsmiStepResponsePlot.Name = "tsmiStepResponsePlot";
            this.tsmiStepResponsePlot.Size = new System.Drawing.Size(300, 22);
            this.tsmiStepResponsePlot.Text = "Step Response Plot";
            this.tsmiStepResponsePlot.Click += new System.EventHandler(this.btnStepResponsePlot_Click);
            this.tsmiStepResponsePlot.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiStepResponsePlot.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tsmiSquareWavePlot
            // 
            this.tsmiSquareWavePlot.Enabled = false;
            this.tsmiSquareWavePlot.Image = global::TM2Base.Properties.Resources.SquareWavePlot;
            this.tsmiSquareWavePlot.Name = "tsmiSquareWavePlot";
            this.tsmiSquareWavePlot.Size = new System.Drawing.Size(300, 22);
            this.tsmiSquareWavePlot.Text = "Square Wave Plot";
            this.tsmiSquareWavePlot.Click += new System.EventHandler(this.btnSquareWavePlot_Click);
            this.tsmiSquareWavePlot.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiSquareWavePlot.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tsmiCustomizedPlot
            // 
            this.tsmiCustomizedPlot.Enabled = false;
            this.tsmiCustomizedPlot.Image = global::TM2Base.Properties.Resources.CustomizedPlot;
            this.tsmiCustomizedPlot.Name = "tsmiCustomizedPlot";
            this.tsmiCustomizedPlot.Size = new System.Drawing.Size(300, 22);
            this.tsmiCustomizedPlot.Text = "Customized Plot";
            this.tsmiCustomizedPlot.Click += new System.EventHandler(this.btnCustomizedPlot_Click);
            this.tsmiCustomizedPlot.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiCustomizedPlot.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tsmiBatchRunAllPlots
            // 
            this.tsmiBatchRunAllPlots.Enabled = false;
            this.tsmiBatchRunAllPlots.Name = "tsmiBatchRunAllPlots";
            this.tsmiBatchRunAllPlots.Size = new System.Drawing.Size(300, 22);
            this.tsmiBatchRunAllPlots.Text = "Batch Run All Plots (for ALL Gsb Locations)";
            this.tsmiBatchRunAllPlots.Click += new System.EventHandler(this.btnBatchRun_Click);
            this.tsmiBatchRunAllPlots.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiBatchRunAllPlots.MouseHover += new System.EventHandler(this.btnBatchRun_MouseHover);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(297, 6);
            // 
            // tsmiRunGcxWithFrictionTest
            // 
            this.tsmiRunGcxWithFrictionTest.Enabled = false;
            this.tsmiRunGcxWithFrictionTest.Name = "tsmiRunGcxWithFrictionTest";
            this.tsmiRunGcxWithFrictionTest.Size = new System.Drawing.Size(300, 22);
            this.tsmiRunGcxWithFrictionTest.Text = "Run Gcx with Friction Test";
            this.tsmiRunGcxWithFrictionTest.Click += new System.EventHandler(this.tsmiRunGcxWithFrictionTest_Click);
            // 
            // tsmiRunHealthMonitor
            // 
            this.tsmiRunHealthMonitor.Name = "tsmiRunHealthMonitor";
            this.tsmiRunHealthMonitor.Size = new System.Drawing.Size(300, 22);
            this.tsmiRunHealthMonitor.Text = "Run Health Monitor";
            this.tsmiRunHealthMonitor.Click += new System.EventHandler(this.tmsiRunHealthMonitor_Click);
            // 
            // tssCreatePlotSettingsFile
            // 
            this.tssCreatePlotSettingsFile.Name = "tssCreatePlotSettingsFile";
            this.tssCreatePlotSettingsFile.Size = new System.Drawing.Size(297, 6);
            this.tssCreatePlotSettingsFile.Visible = false;
            // 
            // tsmiCreatePlotSettingsFile
            // 
            this.tsmiCreatePlotSettingsFile.Image = global::TM2Base.Properties.Resources.CreatePlotSettingsFile;
            this.tsmiCreatePlotSettingsFile.Name = "tsmiCreatePlotSettingsFile";
            this.tsmiCreatePlotSettingsFile.Size = new System.Drawing.Size(300, 22);
            this.tsmiCreatePlotSettingsFile.Text = "Create Plot Settings File";
            this.tsmiCreatePlotSettingsFile.Visible = false;
            this.tsmiCreatePlotSettingsFile.Click += new System.EventHandler(this.tsmiCreatePlotSettingsFile_Click);
            this.tsmiCreatePlotSettingsFile.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiCreatePlotSettingsFile.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tssOpenMatrixSpy
            // 
            this.tssOpenMatrixSpy.Name = "tssOpenMatrixSpy";
            this.tssOpenMatrixSpy.Size = new System.Drawing.Size(297, 6);
            this.tssOpenMatrixSpy.Visible = false;
            // 
            // tsmiOpenMatrixSpy
            // 
            this.tsmiOpenMatrixSpy.Name = "tsmiOpenMatrixSpy";
            this.tsmiOpenMatrixSpy.Size = new System.Drawing.Size(300, 22);
            this.tsmiOpenMatrixSpy.Text = "Open Matrix Spy";
            this.tsmiOpenMatrixSpy.Visible = false;
            this.tsmiOpenMatrixSpy.Click += new System.EventHandler(this.tsmiOpenMatrixSpy_Click);
            this.tsmiOpenMatrixSpy.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiOpenMatrixSpy.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tssDeviceManager1
            // 
            this.tssDeviceManager1.AutoSize = false;
            this.tssDeviceManager1.Name = "tssDeviceManager1";
            this.tssDeviceManager1.Size = new System.Drawing.Size(297, 6);
            // 
            // tssDeviceManager2
            // 
            this.tssDeviceManager2.AutoSize = false;
            this.tssDeviceManager2.Name = "tssDeviceManager2";
            this.tssDeviceManager2.Size = new System.Drawing.Size(297, 6);
            // 
            // tsmiDeviceManager
            // 
            this.tsmiDeviceManager.Image = ((System.Drawing.Image)(resources.GetObject("tsmiDeviceManager.Image")));
            this.tsmiDeviceManager.Name = "tsmiDeviceManager";
            this.tsmiDeviceManager.Size = new System.Drawing.Size(300, 22);
            this.tsmiDeviceManager.Text = "Device &Manager";
            this.tsmiDeviceManager.Click += new System.EventHandler(this.tsmiDeviceManager_Click);
            this.tsmiDeviceManager.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiDeviceManager.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tsmiNotepad
            // 
            this.tsmiNotepad.Image = ((System.Drawing.Image)(resources.GetObject("tsmiNotepad.Image")));
            this.tsmiNotepad.Name = "tsmiNotepad";
            this.tsmiNotepad.Size = new System.Drawing.Size(300, 22);
            this.tsmiNotepad.Text = "&Notepad";
            this.tsmiNotepad.Click += new System.EventHandler(this.tsmiNotepad_Click);
            this.tsmiNotepad.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiNotepad.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tss2
            // 
            this.tss2.Name = "tss2";
            this.tss2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnFuncGen
            // 
            this.tsBtnFuncGen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnFuncGen.Image = global::TM2Base.Properties.Resources.FuncGen;
            this.tsBtnFuncGen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnFuncGen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnFuncGen.Name = "tsBtnFuncGen";
            this.tsBtnFuncGen.Size = new System.Drawing.Size(23, 22);
            this.tsBtnFuncGen.Text = " &Function Generator";
            this.tsBtnFuncGen.Click += new System.EventHandler(this.btnFuncGen_Click);
            this.tsBtnFuncGen.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsBtnFuncGen.MouseHover += new System.EventHandler(this.btnFuncGen_MouseHover);
            // 
            // tsBtnProbeSetup
            // 
            this.tsBtnProbeSetup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnProbeSetup.Image = global::TM2Base.Properties.Resources.ProbeSetup;
            this.tsBtnProbeSetup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnProbeSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnProbeSetup.Name = "tsBtnProbeSetup";
            this.tsBtnProbeSetup.Size = new System.Drawing.Size(23, 22);
            this.tsBtnProbeSetup.Text = "&Probe Setup";
            this.tsBtnProbeSetup.Click += new System.EventHandler(this.btnProbeSetup_Click);
            this.tsBtnProbeSetup.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsBtnProbeSetup.MouseHover += new System.EventHandler(this.btnProbeSetup_MouseHover);
            // 
            // tsBtnVScope
            // 
            this.tsBtnVScope.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnVScope.Image = global::TM2Base.Properties.Resources.Oscilloscope;
            this.tsBtnVScope.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsBtnVScope.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnVScope.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnVScope.Name = "tsBtnVScope";
            this.tsBtnVScope.Size = new System.Drawing.Size(23, 22);
            this.tsBtnVScope.Text = " &vScope";
            this.tsBtnVScope.Click += new System.EventHandler(this.btnVScope_Click);
            this.tsBtnVScope.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsBtnVScope.MouseHover += new System.EventHandler(this.btnVScope_MouseHover);
            // 
            // tss3
            // 
            this.tss3.Name = "tss3";
            this.tss3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnAutoCharacterize
            // 
            this.tsBtnAutoCharacterize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnAutoCharacterize.Image = global::TM2Base.Properties.Resources.AutoChar;
            this.tsBtnAutoCharacterize.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsBtnAutoCharacterize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsBtnAutoCharacterize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnAutoCharacterize.Name = "tsBtnAutoCharacterize";
            this.tsBtnAutoCharacterize.Size = new System.Drawing.Size(23, 22);
            this.tsBtnAutoCharacterize.Text = "Auto Characterize";
            this.tsBtnAutoCharacterize.Click += new System.EventHandler(this.btnAutoCharacterize_Click);
            this.tsBtnAutoCharacterize.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsBtnAutoCharacterize.MouseHover += new System.EventHandler(this.btnAutoCharacterize_MouseHover);
            // 
            // tss8
            // 
            this.tss8.Name = "tss8";
            this.tss8.Size = new System.Drawing.Size(6, 25);
            // 
            // tsSplitBtnUndo
            // 
            this.tsSplitBtnUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSplitBtnUndo.Enabled = false;
            this.tsSplitBtnUndo.Image = ((System.Drawing.Image)(resources.GetObject("tsSplitBtnUndo.Image")));
            this.tsSplitBtnUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSplitBtnUndo.Name = "tsSplitBtnUndo";
            this.tsSplitBtnUndo.Size = new System.Drawing.Size(32, 22);
            this.tsSplitBtnUndo.ButtonClick += new System.EventHandler(this.tsSplitBtnUndo_ButtonClick);
            this.tsSplitBtnUndo.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsSplitBtnUndo.MouseHover += new System.EventHandler(this.tsSplitBtnUndo_MouseHover);
            // 
            // tss4
            // 
            this.tss4.Name = "tss4";
            this.tss4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnSave
            // 
            this.tsBtnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSave.Enabled = false;
            this.tsBtnSave.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSave.Image")));
            this.tsBtnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSave.Name = "tsBtnSave";
            this.tsBtnSave.Size = new System.Drawing.Size(23, 22);
            this.tsBtnSave.Text = "&Save";
            this.tsBtnSave.Click += new System.EventHandler(this.tsBtnSave_Click);
            this.tsBtnSave.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsBtnSave.MouseHover += new System.EventHandler(this.tsBtnSave_MouseHover);
            // 
            // tsBtnSaveAs
            // 
            this.tsBtnSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBtnSaveAs.Enabled = false;
            this.tsBtnSaveAs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsBtnSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnSaveAs.Image")));
            this.tsBtnSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnSaveAs.Name = "tsBtnSaveAs";
            this.tsBtnSaveAs.Size = new System.Drawing.Size(23, 22);
            this.tsBtnSaveAs.Text = "Save &As";
            this.tsBtnSaveAs.Click += new System.EventHandler(this.tsBtnSaveAs_Click);
            this.tsBtnSaveAs.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsBtnSaveAs.MouseHover += new System.EventHandler(this.tsBtnSaveAs_MouseHover);
            // 
            // tsBtnLoad
            // 
            this.tsBtnLoad.Enabled = false;
            this.tsBtnLoad.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsBtnLoad.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnLoad.Image")));
            this.tsBtnLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnLoad.Name = "tsBtnLoad";
            this.tsBtnLoad.Size = new System.Drawing.Size(53, 22);
            this.tsBtnLoad.Text = "&Load";
            this.tsBtnLoad.Click += new System.EventHandler(this.tsBtnLoad_Click);
            this.tsBtnLoad.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsBtnLoad.MouseHover += new System.EventHandler(this.tsBtnLoad_MouseHover);
            // 
            // tsSplitBtnOpen
            // 
            this.tsSplitBtnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsSplitBtnOpen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmilRecentTuneMasterFiles});
            this.tsSplitBtnOpen.Image = ((System.Drawing.Image)(resources.GetObject("tsSplitBtnOpen.Image")));
            this.tsSplitBtnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsSplitBtnOpen.Name = "tsSplitBtnOpen";
            this.tsSplitBtnOpen.Size = new System.Drawing.Size(32, 22);
            this.tsSplitBtnOpen.ButtonClick += new System.EventHandler(this.tsSplitBtnOpen_ButtonClick);
            this.tsSplitBtnOpen.Click += new System.EventHandler(this.tsSplitBtnOpen_Click);
            this.tsSplitBtnOpen.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsSplitBtnOpen.MouseHover += new System.EventHandler(this.tsSplitBtnOpen_MouseHover);
            // 
            // tsmilRecentTuneMasterFiles
            // 
            this.tsmilRecentTuneMasterFiles.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsmilRecentTuneMasterFiles.ListOfObjects = ((System.Collections.Generic.List<object>)(resources.GetObject("tsmilRecentTuneMasterFiles.ListOfObjects")));
            this.tsmilRecentTuneMasterFiles.MaxItems = 8;
            this.tsmilRecentTuneMasterFiles.Name = "tsmilRecentTuneMasterFiles";
            this.tsmilRecentTuneMasterFiles.Size = new System.Drawing.Size(210, 22);
            this.tsmilRecentTuneMasterFiles.Text = "Recent TuneMaster Files...";
            this.tsmilRecentTuneMasterFiles.Click += new System.EventHandler(this.tsmilRecentTuneMasterFiles_Click);
            this.tsmilRecentTuneMasterFiles.MouseHover += new System.EventHandler(this.echoItemText_MouseHover);
            this.tsmilRecentTuneMasterFiles.MouseLeave += new System.EventHandler(this.SetReady);
            // 
            // tsRtbFilename
            // 
            this.tsRtbFilename.AutoSize = false;
            this.tsRtbFilename.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tsRtbFilename.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsRtbFilename.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.tsRtbFilename.Name = "tsRtbFilename";
            this.tsRtbFilename.SelectedText = "";
            this.tsRtbFilename.SelectionBackColor = System.Drawing.Color.White;
            this.tsRtbFilename.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.tsRtbFilename.SelectionStart = 0;
            this.tsRtbFilename.Size = new System.Drawing.Size(195, 18);
            this.tsRtbFilename.Validated += new System.EventHandler(this.tsRtbFilename_Validated);
            this.tsRtbFilename.MouseLeave += new System.EventHandler(this.tsRtbFilename_MouseLeave);
            this.tsRtbFilename.MouseHover += new System.EventHandler(this.tsRtbFilename_MouseHover);
            // 
            // tss6
            // 
            this.tss6.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tss6.Name = "tss6";
            this.tss6.Size = new System.Drawing.Size(6, 25);
            // 
            // tsddbHelp
            // 
            this.tsddbHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsddbHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiReleaseNote,
            this.tsmiUserManual,
            this.tsmiAppNotes,
            this.tsmiSystemInfo,
            this.tssAbout,
            this.tsmiAbout});
            this.tsddbHelp.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsddbHelp.Image = ((System.Drawing.Image)(resources.GetObject("tsddbHelp.Image")));
            this.tsddbHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsddbHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbHelp.Name = "tsddbHelp";
            this.tsddbHelp.Size = new System.Drawing.Size(67, 22);
            this.tsddbHelp.Text = " &Help ";
            this.tsddbHelp.ToolTipText = " Help";
            this.tsddbHelp.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsddbHelp.MouseHover += new System.EventHandler(this.tsddb_MouseHover);
            // 
            // tsmiReleaseNote
            // 
            this.tsmiReleaseNote.Name = "tsmiReleaseNote";
            this.tsmiReleaseNote.Size = new System.Drawing.Size(169, 22);
            this.tsmiReleaseNote.Text = "&Release Note";
            this.tsmiReleaseNote.Visible = false;
            this.tsmiReleaseNote.Click += new System.EventHandler(this.tsmiReleaseNote_Click);
            this.tsmiReleaseNote.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiReleaseNote.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tsmiUserManual
            // 
            this.tsmiUserManual.Image = ((System.Drawing.Image)(resources.GetObject("tsmiUserManual.Image")));
            this.tsmiUserManual.Name = "tsmiUserManual";
            this.tsmiUserManual.Size = new System.Drawing.Size(169, 22);
            this.tsmiUserManual.Text = "&User Manual";
            this.tsmiUserManual.Visible = false;
            this.tsmiUserManual.Click += new System.EventHandler(this.tsmiUserManual_Click);
            this.tsmiUserManual.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiUserManual.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tsmiAppNotes
            // 
            this.tsmiAppNotes.Name = "tsmiAppNotes";
            this.tsmiAppNotes.Size = new System.Drawing.Size(169, 22);
            this.tsmiAppNotes.Text = "&Application Notes";
            this.tsmiAppNotes.Visible = false;
            this.tsmiAppNotes.Click += new System.EventHandler(this.tsmiAppNotes_Click);
            this.tsmiAppNotes.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiAppNotes.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tsmiSystemInfo
            // 
            this.tsmiSystemInfo.Image = ((System.Drawing.Image)(resources.GetObject("tsmiSystemInfo.Image")));
            this.tsmiSystemInfo.Name = "tsmiSystemInfo";
            this.tsmiSystemInfo.Size = new System.Drawing.Size(169, 22);
            this.tsmiSystemInfo.Text = "&System Info";
            this.tsmiSystemInfo.Click += new System.EventHandler(this.tsmiSystemInfo_Click);
            this.tsmiSystemInfo.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiSystemInfo.MouseHover += new System.EventHandler(this.tsmi_MouseHover);
            // 
            // tssAbout
            // 
            this.tssAbout.Name = "tssAbout";
            this.tssAbout.Size = new System.Drawing.Size(166, 6);
            // 
            // tsmiAbout
            // 
            this.tsmiAbout.Name = "tsmiAbout";
            this.tsmiAbout.Size = new System.Drawing.Size(169, 22);
            this.tsmiAbout.Text = "A&bout";
            this.tsmiAbout.Click += new System.EventHandler(this.tsmiAbout_Click);
            this.tsmiAbout.MouseLeave += new System.EventHandler(this.SetReady);
            this.tsmiAbout.MouseHover += new System.EventHandler(this.tsmiAbout_MouseHover);
            // 
            // tss5
            // 
            this.tss5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tss5.Name = "tss5";
            this.tss5.Size = new System.Drawing.Size(6, 25);
            // 
            // graPnlBase
            // 
            this.graPnlBase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graPnlBase.Controls.Add(this.btnBatchRun);
            this.graPnlBase.Controls.Add(this.btnStepResponsePlot);
            this.graPnlBase.Controls.Add(this.btnSquareWavePlot);
            this.graPnlBase.Controls.Add(this.btnCustomizedPlot);
            this.graPnlBase.Controls.Add(this.btnBodePlot);
            this.graPnlBase.Controls.Add(this.btnFrictionPlot);
            this.graPnlBase.Controls.Add(this.btnAutoCharacterize);
            this.graPnlBase.Controls.Add(this.gbMessageWindow);
            this.graPnlBase.Controls.Add(this.pbLightning2Logo);
            this.graPnlBase.Controls.Add(this.gbTunes);
            this.graPnlBase.Controls.Add(this.gbVScope);
            this.graPnlBase.Controls.Add(this.btnExit);
            this.graPnlBase.Controls.Add(this.gbBodePlot);
            this.graPnlBase.Controls.Add(this.gbCmdCenter);
            this.graPnlBase.Controls.Add(this.gbAdvancedParams);
            this.graPnlBase.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.graPnlBase.GradientFill.ColorB = System.Drawing.Color.RoyalBlue;
            this.graPnlBase.GradientFill.GradientFillStyle = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.graPnlBase.Location = new System.Drawing.Point(0, 29);
            this.graPnlBase.Name = "graPnlBase";
            this.graPnlBase.Size = new System.Drawing.Size(1216, 669);
            this.graPnlBase.TabIndex = 141;
            // 
            // btnBatchRun
            // 
            this.btnBatchRun.BackColor = System.Drawing.SystemColors.Control;
            this.btnBatchRun.ContextMenuStrip = this.cmsBtnBatchRun;
            this.btnBatchRun.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBatchRun.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBatchRun.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBatchRun.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnBatchRun.Location = new System.Drawing.Point(12, 561);
            this.btnBatchRun.Name = "btnBatchRun";
            this.btnBatchRun.Size = new System.Drawing.Size(128, 27);
            this.btnBatchRun.TabIndex = 569;
            this.btnBatchRun.Text = "Batch Run";
            this.btnBatchRun.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnBatchRun.UseVisualStyleBackColor = false;
            this.btnBatchRun.Click += new System.EventHandler(this.btnBatchRun_Click);
            this.btnBatchRun.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnBatchRun.MouseHover += new System.EventHandler(this.btnBatchRun_MouseHover);
            // 
            // btnStepResponsePlot
            // 
            this.btnStepResponsePlot.BackColor = System.Drawing.SystemColors.Control;
            this.btnStepResponsePlot.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnStepResponsePlot.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStepResponsePlot.Image = global::TM2Base.Properties.Resources.StepResponsePlot;
            this.btnStepResponsePlot.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStepResponsePlot.Location = new System.Drawing.Point(773, 206);
            this.btnStepResponsePlot.Name = "btnStepResponsePlot";
            this.btnStepResponsePlot.Size = new System.Drawing.Size(128, 28);
            this.btnStepResponsePlot.TabIndex = 151;
            this.btnStepResponsePlot.Text = "Step Response";
            this.btnStepResponsePlot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStepResponsePlot.UseVisualStyleBackColor = false;
            this.btnStepResponsePlot.Click += new System.EventHandler(this.btnStepResponsePlot_Click);
            this.btnStepResponsePlot.MouseLeave += new System.EventHandler(this.SetReady);
            this.btnStepResponsePlot.MouseHover += new System.EventHandler(this.btnPlot_MouseHover);
            // 
            // btnSquareWavePlot
            // 
            this.btnSquareWavePlot.BackColor = System.Drawing.SystemColors.Control;
            this.btnSquareWavePlot.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnSquareWavePlot.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSquareWavePlot.Image = global::TM2Base.Properties.Resources.SquareWavePlot;
            this.btnSquareWavePlot.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        }
    }
}
