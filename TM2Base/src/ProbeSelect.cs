/*
 * Lets the user pick a TEST_POINT for each of twelve channels (two per slot, six slots) and a .tm2
 * file path, inside a group box whose caption is HeadName. The constructor gathers the combo
 * boxes, labels and panels into three parallel lists in the same slot-then-channel order, so
 * indexes 2*i and 2*i+1 address slot i's two channels in every list. Setting DetectedGsbs relabels
 * and shows the first Count slot pairs and hides the rest. Probes reads back only those channels
 * and writes values into the combo boxes in list order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BELVOLIO;
using TM2CustomControls;

namespace TM2Base
{
  public class ProbeSelect : UserControl
  {
    /// <summary>
    /// Parallel to lstProbeLabels and lstVisualProbes; all three must keep the same twelve-entry
    /// order, because SetProbeVisible and the Probes setter index them by position.
    /// </summary>
    private List<ComboBoxEx> lstProbes;

    private List<Label> lstProbeLabels;

    private List<Panel> lstVisualProbes;

    private IContainer components;

    private GroupBox grpHeadName;

    private Label lblAxis22;

    private Label lblAxis21;

    private Label lblAxis12;

    private ComboBoxEx cmbAxis1Probe2;

    private ComboBoxEx cmbAxis2Probe2;

    private ComboBoxEx cmbAxis1Probe1;

    private ComboBoxEx cmbAxis2Probe1;

    private TableLayoutPanel tableLayoutPanel1;

    private Panel pnlAxis11;

    private Label lblAxis11;

    private Panel pnlAxis62;

    private ComboBoxEx cmbAxis6Probe2;

    private Label lblAxis62;

    private Panel pnlAxis61;

    private ComboBoxEx cmbAxis6Probe1;

    private Label lblAxis61;

    private Panel pnlAxis52;

    private ComboBoxEx cmbAxis5Probe2;

    private Label lblAxis52;

    private Panel pnlAxis51;

    private ComboBoxEx cmbAxis5Probe1;

    private Label lblAxis51;

    private Panel pnlAxis42;

    private ComboBoxEx cmbAxis4Probe2;

    private Label lblAxis42;

    private Panel pnlAxis41;

    private ComboBoxEx cmbAxis4Probe1;

    private Label lblAxis41;

    private Panel pnlAxis12;

    private Panel pnlAxis22;

    private Panel pnlAxis32;

    private ComboBoxEx cmbAxis3Probe2;

    private Label lblAxis32;

    private Panel pnlAxis21;

    private Panel pnlAxis31;

    private ComboBoxEx cmbAxis3Probe1;

    private Label lblAxis31;

    private Panel panel1;

    private Label label7;

    private TextBox txtTM2FilePathName;

    private Button btnTM2FilePathName;

    private Label label1;

    /// <summary>
    /// Until DetectedGsbs is set, this default of four entries makes Probes return eight
    /// selections, while all six panel pairs stay visible because SetProbeVisible has not run yet.
    /// </summary>
    private List<uint> detectedGsbs = new List<uint> { 1, 2, 3, 4 };

    public ProbeSelect()
    {
      this.InitializeComponent();
      this.lstProbes = new List<ComboBoxEx>
      {
	this.cmbAxis1Probe1,
	this.cmbAxis1Probe2,
	this.cmbAxis2Probe1,
	this.cmbAxis2Probe2,
	this.cmbAxis3Probe1,
	this.cmbAxis3Probe2,
	this.cmbAxis4Probe1,
	this.cmbAxis4Probe2,
	this.cmbAxis5Probe1,
	this.cmbAxis5Probe2,
	this.cmbAxis6Probe1,
	this.cmbAxis6Probe2
      };
      this.lstProbeLabels = new List<Label>
      {
	this.lblAxis11,
	this.lblAxis12,
	this.lblAxis21,
	this.lblAxis22,
	this.lblAxis31,
	this.lblAxis32,
	this.lblAxis41,
	this.lblAxis42,
	this.lblAxis51,
	this.lblAxis52,
	this.lblAxis61,
	this.lblAxis62
      };
      this.lstVisualProbes = new List<Panel>
      {
	this.pnlAxis11,
	this.pnlAxis12,
	this.pnlAxis21,
	this.pnlAxis22,
	this.pnlAxis31,
	this.pnlAxis32,
	this.pnlAxis41,
	this.pnlAxis42,
	this.pnlAxis51,
	this.pnlAxis52,
	this.pnlAxis61,
	this.pnlAxis62
      };
      // Each combo box is bound to the full list of enum values, so its selected value is the enum
      // member itself, which the Axis properties cast back.
      foreach (ComboBoxEx lstProbe in this.lstProbes)
      {
	lstProbe.DataSource = Enum.GetValues(typeof(TEST_POINT));
      }
    }

    public string HeadName
    {
      get
      {
	return this.grpHeadName.Text;
      }
      set
      {
	this.grpHeadName.Text = value;
      }
    }

    public string TM2FilePathName
    {
      get
      {
	return this.txtTM2FilePathName.Text;
      }
      set
      {
	this.txtTM2FilePathName.Text = value;
      }
    }

    /// <summary>
    /// The getter casts the bound selection; the setter selects the matching enum item in the list.
    /// The other eleven Axis properties follow the same pattern.
    /// </summary>
    public TEST_POINT Axis1Probe1
    {
      get
      {
	return (TEST_POINT)this.cmbAxis1Probe1.SelectedValue;
      }
      set
      {
	this.cmbAxis1Probe1.SelectedItem = value;
      }
    }

    public TEST_POINT Axis1Probe2
    {
      get
      {
	return (TEST_POINT)this.cmbAxis1Probe2.SelectedValue;
      }
      set
      {
	this.cmbAxis1Probe2.SelectedItem = value;
      }
    }

    public TEST_POINT Axis2Probe1
    {
      get
      {
	return (TEST_POINT)this.cmbAxis2Probe1.SelectedValue;
      }
      set
      {
	this.cmbAxis2Probe1.SelectedItem = value;
      }
    }

    public TEST_POINT Axis2Probe2
    {
      get
      {
	return (TEST_POINT)this.cmbAxis2Probe2.SelectedValue;
      }
      set
      {
	this.cmbAxis2Probe2.SelectedItem = value;
      }
    }

    public TEST_POINT Axis3Probe1
    {
      get
      {
	return (TEST_POINT)this.cmbAxis3Probe1.SelectedValue;
      }
      set
      {
	this.cmbAxis3Probe1.SelectedItem = value;
      }
    }

    public TEST_POINT Axis3Probe2
    {
      get
      {
	return (TEST_POINT)this.cmbAxis3Probe2.SelectedValue;
      }
      set
      {
	this.cmbAxis3Probe2.SelectedItem = value;
      }
    }

    public TEST_POINT Axis4Probe1
    {
      get
      {
	return (TEST_POINT)this.cmbAxis4Probe1.SelectedValue;
      }
      set
      {
	this.cmbAxis4Probe1.SelectedItem = value;
      }
    }

    public TEST_POINT Axis4Probe2
    {
      get
      {
	return (TEST_POINT)this.cmbAxis4Probe2.SelectedValue;
      }
      set
      {
	this.cmbAxis4Probe2.SelectedItem = value;
      }
    }

    public TEST_POINT Axis5Probe1
    {
      get
      {
	return (TEST_POINT)this.cmbAxis5Probe1.SelectedValue;
      }
      set
      {
	this.cmbAxis5Probe1.SelectedItem = value;
      }
    }

    public TEST_POINT Axis5Probe2
    {
      get
      {
	return (TEST_POINT)this.cmbAxis5Probe2.SelectedValue;
      }
      set
      {
	this.cmbAxis5Probe2.SelectedItem = value;
      }
    }

    public TEST_POINT Axis6Probe1
    {
      get
      {
	return (TEST_POINT)this.cmbAxis6Probe1.SelectedValue;
      }
      set
      {
	this.cmbAxis6Probe1.SelectedItem = value;
      }
    }

    public TEST_POINT Axis6Probe2
    {
      get
      {
	return (TEST_POINT)this.cmbAxis6Probe2.SelectedValue;
      }
      set
      {
	this.cmbAxis6Probe2.SelectedItem = value;
      }
    }

    public TEST_POINT[] Probes
    {
      get
      {
	// Builds all twelve selections in fixed order and keeps the first Count*2. For example,
	// detectedGsbs {1, 3} gives Take(4), returning Axis1Probe1 through Axis2Probe2. Take stops at
	// twelve if Count exceeds six.
	return (from p in new TEST_POINT[] { this.Axis1Probe1, this.Axis1Probe2, this.Axis2Probe1, this.Axis2Probe2, this.Axis3Probe1, this.Axis3Probe2, this.Axis4Probe1, this.Axis4Probe2, this.Axis5Probe1, this.Axis5Probe2, this.Axis6Probe1, this.Axis6Probe2 }.Take(this.detectedGsbs.Count * 2)
	       select p).ToArray();
      }
      set
      {
	// Fills combo boxes from the first one, ignoring detectedGsbs. Values past twelve are dropped,
	// and a shorter array leaves the remaining selections unchanged.
	for (int i = 0; i < value.Length && i < this.lstProbes.Count; i++)
	{
	  this.lstProbes[i].SelectedItem = value[i];
	}
      }
    }

    /// <summary>
    /// Write-only. Stores the caller's list itself and immediately refreshes labels and visibility.
    /// </summary>
    public List<uint> DetectedGsbs
    {
      set
      {
	this.detectedGsbs = value;
	this.SetProbeVisible();
      }
    }

    private void SetProbeVisible()
    {
      // Slot i's labels show the list's actual number, not i+1. With {2, 5}, labels 0 and 1 read
      // "Gsb 2 Ch1"/"Gsb 2 Ch2" and labels 2 and 3 read "Gsb 5 Ch1"/"Gsb 5 Ch2".
      for (int i = 0; i < this.detectedGsbs.Count; i++)
      {
	this.lstProbeLabels[2 * i].Text = $"Gsb {this.detectedGsbs[i]} Ch1";
	this.lstProbeLabels[2 * i + 1].Text = $"Gsb {this.detectedGsbs[i]} Ch2";
	// The chained assignment shows both channel panels of the pair.
	this.lstVisualProbes[2 * i].Visible = (this.lstVisualProbes[2 * i + 1].Visible = true);
      }
      // Hides every remaining pair up to the six slots (12 panels / 2). With {2, 5}, j runs 2..5
      // and hides panels 4 to 11. An empty list hides all of them.
      for (int j = this.detectedGsbs.Count; j < this.lstVisualProbes.Count / 2; j++)
      {
	this.lstVisualProbes[2 * j].Visible = (this.lstVisualProbes[2 * j + 1].Visible = false);
      }
    }

    private void btnTM2FilePathName_Click(object sender, EventArgs e)
    {
      using (OpenFileDialog ofd = new OpenFileDialog())
      {
	// The dialog starts from the current text. The text is replaced only on OK, so cancelling
	// keeps the previous path.
	ofd.InitialDirectory = this.TM2FilePathName;
	ofd.Filter = "TM2 files (*.TM2)|*.tm2";
	if (ofd.ShowDialog() == DialogResult.OK)
	{
	  this.TM2FilePathName = ofd.FileName;
	}
      }
    }

    /// <summary>
    /// Disposes the designer component container only when called from Dispose(), then lets the
    /// base class release the controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
      {
	this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Row 0 (40 px, spanning both columns) holds the file path row. Rows 1 to 6 split the
    /// remaining height equally, one per slot, with Ch1 in column 0 and Ch2 in column 1. Layout is
    /// suspended during setup and resumed at the end.
    /// </summary>
    private void InitializeComponent()
    {
      this.grpHeadName = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.pnlAxis11 = new System.Windows.Forms.Panel();
      this.cmbAxis1Probe1 = new TM2CustomControls.ComboBoxEx();
      this.lblAxis11 = new System.Windows.Forms.Label();
      this.pnlAxis12 = new System.Windows.Forms.Panel();
      this.cmbAxis1Probe2 = new TM2CustomControls.ComboBoxEx();
      this.lblAxis12 = new System.Windows.Forms.Label();
      this.pnlAxis21 = new System.Windows.Forms.Panel();
      this.cmbAxis2Probe1 = new TM2CustomControls.ComboBoxEx();
      this.lblAxis21 = new System.Windows.Forms.Label();
      this.pnlAxis22 = new System.Windows.Forms.Panel();
      this.cmbAxis2Probe2 = new TM2CustomControls.ComboBoxEx();
      this.lblAxis22 = new System.Windows.Forms.Label();
      this.pnlAxis31 = new System.Windows.Forms.Panel();
      this.cmbAxis3Probe1 = new TM2CustomControls.ComboBoxEx();
      this.lblAxis31 = new System.Windows.Forms.Label();
      this.pnlAxis32 = new System.Windows.Forms.Panel();
      this.cmbAxis3Probe2 = new TM2CustomControls.ComboBoxEx();
      this.lblAxis32 = new System.Windows.Forms.Label();
      this.pnlAxis41 = new System.Windows.Forms.Panel();
      this.cmbAxis4Probe1 = new TM2CustomControls.ComboBoxEx();
      this.lblAxis41 = new System.Windows.Forms.Label();
      this.pnlAxis42 = new System.Windows.Forms.Panel();
      this.cmbAxis4Probe2 = new TM2CustomControls.ComboBoxEx();
      this.lblAxis42 = new System.Windows.Forms.Label();
      this.pnlAxis51 = new System.Windows.Forms.Panel();
      this.cmbAxis5Probe1 = new TM2CustomControls.ComboBoxEx();
      this.lblAxis51 = new System.Windows.Forms.Label();
      this.pnlAxis52 = new System.Windows.Forms.Panel();
      this.cmbAxis5Probe2 = new TM2CustomControls.ComboBoxEx();
      this.lblAxis52 = new System.Windows.Forms.Label();
      this.pnlAxis61 = new System.Windows.Forms.Panel();
      this.cmbAxis6Probe1 = new TM2CustomControls.ComboBoxEx();
      this.lblAxis61 = new System.Windows.Forms.Label();
      this.pnlAxis62 = new System.Windows.Forms.Panel();
      this.cmbAxis6Probe2 = new TM2CustomControls.ComboBoxEx();
      this.lblAxis62 = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.label7 = new System.Windows.Forms.Label();
      this.txtTM2FilePathName = new System.Windows.Forms.TextBox();
      this.btnTM2FilePathName = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.grpHeadName.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.pnlAxis11.SuspendLayout();
      this.pnlAxis12.SuspendLayout();
      this.pnlAxis21.SuspendLayout();
      this.pnlAxis22.SuspendLayout();
      this.pnlAxis31.SuspendLayout();
      this.pnlAxis32.SuspendLayout();
      this.pnlAxis41.SuspendLayout();
      this.pnlAxis42.SuspendLayout();
      this.pnlAxis51.SuspendLayout();
      this.pnlAxis52.SuspendLayout();
      this.pnlAxis61.SuspendLayout();
      this.pnlAxis62.SuspendLayout();
      this.panel1.SuspendLayout();
      base.SuspendLayout();
      this.grpHeadName.Controls.Add(this.tableLayoutPanel1);
      this.grpHeadName.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grpHeadName.Location = new System.Drawing.Point(0, 0);
      this.grpHeadName.Name = "grpHeadName";
      this.grpHeadName.Size = new System.Drawing.Size(624, 348);
      this.grpHeadName.TabIndex = 1;
      this.grpHeadName.TabStop = false;
      this.grpHeadName.Text = "SyncDomain 1";
      this.tableLayoutPanel1.ColumnCount = 2;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50f));
      this.tableLayoutPanel1.Controls.Add(this.pnlAxis11, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.pnlAxis12, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.pnlAxis21, 0, 2);
      this.tableLayoutPanel1.Controls.Add(this.pnlAxis22, 1, 2);
      this.tableLayoutPanel1.Controls.Add(this.pnlAxis31, 0, 3);
      this.tableLayoutPanel1.Controls.Add(this.pnlAxis32, 1, 3);
      this.tableLayoutPanel1.Controls.Add(this.pnlAxis41, 0, 4);
      this.tableLayoutPanel1.Controls.Add(this.pnlAxis42, 1, 4);
      this.tableLayoutPanel1.Controls.Add(this.pnlAxis51, 0, 5);
      this.tableLayoutPanel1.Controls.Add(this.pnlAxis52, 1, 5);
      this.tableLayoutPanel1.Controls.Add(this.pnlAxis61, 0, 6);
      this.tableLayoutPanel1.Controls.Add(this.pnlAxis62, 1, 6);
      this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 7;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40f));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66611f));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66611f));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66611f));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66611f));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66611f));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66944f));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(618, 329);
      this.tableLayoutPanel1.TabIndex = 12;
      this.pnlAxis11.Controls.Add(this.cmbAxis1Probe1);
      this.pnlAxis11.Controls.Add(this.lblAxis11);
      this.pnlAxis11.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlAxis11.Location = new System.Drawing.Point(3, 43);
      this.pnlAxis11.Name = "pnlAxis11";
      this.pnlAxis11.Size = new System.Drawing.Size(303, 42);
      this.pnlAxis11.TabIndex = 9;
      this.cmbAxis1Probe1.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.cmbAxis1Probe1.FormattingEnabled = true;
      this.cmbAxis1Probe1.IsBypassSelectedIndexChanged = false;
      this.cmbAxis1Probe1.Location = new System.Drawing.Point(64, 11);
      this.cmbAxis1Probe1.Name = "cmbAxis1Probe1";
      this.cmbAxis1Probe1.Size = new System.Drawing.Size(228, 21);
      this.cmbAxis1Probe1.TabIndex = 0;
      this.lblAxis11.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.lblAxis11.AutoSize = true;
      this.lblAxis11.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblAxis11.Location = new System.Drawing.Point(1, 15);
      this.lblAxis11.Name = "lblAxis11";
      this.lblAxis11.Size = new System.Drawing.Size(57, 13);
      this.lblAxis11.TabIndex = 8;
      this.lblAxis11.Text = "Gsb 1 Ch1";
      this.lblAxis11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.pnlAxis12.Controls.Add(this.cmbAxis1Probe2);
      this.pnlAxis12.Controls.Add(this.lblAxis12);
      this.pnlAxis12.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlAxis12.Location = new System.Drawing.Point(312, 43);
      this.pnlAxis12.Name = "pnlAxis12";
      this.pnlAxis12.Size = new System.Drawing.Size(303, 42);
      this.pnlAxis12.TabIndex = 11;
      this.cmbAxis1Probe2.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.cmbAxis1Probe2.FormattingEnabled = true;
      this.cmbAxis1Probe2.IsBypassSelectedIndexChanged = false;
      this.cmbAxis1Probe2.Location = new System.Drawing.Point(64, 11);
      this.cmbAxis1Probe2.Name = "cmbAxis1Probe2";
      this.cmbAxis1Probe2.Size = new System.Drawing.Size(236, 21);
      this.cmbAxis1Probe2.TabIndex = 1;
      this.lblAxis12.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.lblAxis12.AutoSize = true;
      this.lblAxis12.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblAxis12.Location = new System.Drawing.Point(3, 15);
      this.lblAxis12.Name = "lblAxis12";
      this.lblAxis12.Size = new System.Drawing.Size(57, 13);
      this.lblAxis12.TabIndex = 5;
      this.lblAxis12.Text = "Gsb 1 Ch2";
      this.lblAxis12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.pnlAxis21.Controls.Add(this.cmbAxis2Probe1);
      this.pnlAxis21.Controls.Add(this.lblAxis21);
      this.pnlAxis21.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlAxis21.Location = new System.Drawing.Point(3, 91);
      this.pnlAxis21.Name = "pnlAxis21";
      this.pnlAxis21.Size = new System.Drawing.Size(303, 42);
      this.pnlAxis21.TabIndex = 12;
      this.cmbAxis2Probe1.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.cmbAxis2Probe1.FormattingEnabled = true;
      this.cmbAxis2Probe1.IsBypassSelectedIndexChanged = false;
      this.cmbAxis2Probe1.Location = new System.Drawing.Point(64, 11);
      this.cmbAxis2Probe1.Name = "cmbAxis2Probe1";
      this.cmbAxis2Probe1.Size = new System.Drawing.Size(228, 21);
      this.cmbAxis2Probe1.TabIndex = 2;
      this.lblAxis21.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.lblAxis21.AutoSize = true;
      this.lblAxis21.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblAxis21.Location = new System.Drawing.Point(1, 15);
      this.lblAxis21.Name = "lblAxis21";
      this.lblAxis21.Size = new System.Drawing.Size(57, 13);
      this.lblAxis21.TabIndex = 6;
      this.lblAxis21.Text = "Gsb 2 Ch1";
      this.lblAxis21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.pnlAxis22.Controls.Add(this.cmbAxis2Probe2);
      this.pnlAxis22.Controls.Add(this.lblAxis22);
      this.pnlAxis22.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlAxis22.Location = new System.Drawing.Point(312, 91);
      this.pnlAxis22.Name = "pnlAxis22";
      this.pnlAxis22.Size = new System.Drawing.Size(303, 42);
      this.pnlAxis22.TabIndex = 13;
      this.cmbAxis2Probe2.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.cmbAxis2Probe2.FormattingEnabled = true;
      this.cmbAxis2Probe2.IsBypassSelectedIndexChanged = false;
      this.cmbAxis2Probe2.Location = new System.Drawing.Point(64, 11);
      this.cmbAxis2Probe2.Name = "cmbAxis2Probe2";
      this.cmbAxis2Probe2.Size = new System.Drawing.Size(236, 21);
      this.cmbAxis2Probe2.TabIndex = 3;
      this.lblAxis22.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.lblAxis22.AutoSize = true;
      this.lblAxis22.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblAxis22.Location = new System.Drawing.Point(3, 15);
      this.lblAxis22.Name = "lblAxis22";
      this.lblAxis22.Size = new System.Drawing.Size(57, 13);
      this.lblAxis22.TabIndex = 7;
      this.lblAxis22.Text = "Gsb 2 Ch2";
      this.lblAxis22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.pnlAxis31.Controls.Add(this.cmbAxis3Probe1);
      this.pnlAxis31.Controls.Add(this.lblAxis31);
      this.pnlAxis31.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlAxis31.Location = new System.Drawing.Point(3, 139);
      this.pnlAxis31.Name = "pnlAxis31";
      this.pnlAxis31.Size = new System.Drawing.Size(303, 42);
      this.pnlAxis31.TabIndex = 10;
      this.cmbAxis3Probe1.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.cmbAxis3Probe1.FormattingEnabled = true;
      this.cmbAxis3Probe1.IsBypassSelectedIndexChanged = false;
      this.cmbAxis3Probe1.Location = new System.Drawing.Point(64, 11);
      this.cmbAxis3Probe1.Name = "cmbAxis3Probe1";
      this.cmbAxis3Probe1.Size = new System.Drawing.Size(228, 21);
      this.cmbAxis3Probe1.TabIndex = 0;
      this.lblAxis31.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.lblAxis31.AutoSize = true;
      this.lblAxis31.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblAxis31.Location = new System.Drawing.Point(1, 15);
      this.lblAxis31.Name = "lblAxis31";
      this.lblAxis31.Size = new System.Drawing.Size(57, 13);
      this.lblAxis31.TabIndex = 8;
      this.lblAxis31.Text = "Gsb 3 Ch1";
      this.lblAxis31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.pnlAxis32.Controls.Add(this.cmbAxis3Probe2);
      this.pnlAxis32.Controls.Add(this.lblAxis32);
      this.pnlAxis32.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlAxis32.Location = new System.Drawing.Point(312, 139);
      this.pnlAxis32.Name = "pnlAxis32";
      this.pnlAxis32.Size = new System.Drawing.Size(303, 42);
      this.pnlAxis32.TabIndex = 10;
      this.cmbAxis3Probe2.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.cmbAxis3Probe2.FormattingEnabled = true;
      this.cmbAxis3Probe2.IsBypassSelectedIndexChanged = false;
      this.cmbAxis3Probe2.Location = new System.Drawing.Point(64, 11);
      this.cmbAxis3Probe2.Name = "cmbAxis3Probe2";
      this.cmbAxis3Probe2.Size = new System.Drawing.Size(236, 21);
      this.cmbAxis3Probe2.TabIndex = 0;
      this.lblAxis32.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.lblAxis32.AutoSize = true;
      this.lblAxis32.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblAxis32.Location = new System.Drawing.Point(3, 15);
      this.lblAxis32.Name = "lblAxis32";
      this.lblAxis32.Size = new System.Drawing.Size(57, 13);
      this.lblAxis32.TabIndex = 8;
      this.lblAxis32.Text = "Gsb 3 Ch2";
      this.lblAxis32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.pnlAxis41.Controls.Add(this.cmbAxis4Probe1);
      this.pnlAxis41.Controls.Add(this.lblAxis41);
      this.pnlAxis41.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlAxis41.Location = new System.Drawing.Point(3, 187);
      this.pnlAxis41.Name = "pnlAxis41";
      this.pnlAxis41.Size = new System.Drawing.Size(303, 42);
      this.pnlAxis41.TabIndex = 16;
      this.cmbAxis4Probe1.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.cmbAxis4Probe1.FormattingEnabled = true;
      this.cmbAxis4Probe1.IsBypassSelectedIndexChanged = false;
      this.cmbAxis4Probe1.Location = new System.Drawing.Point(64, 11);
      this.cmbAxis4Probe1.Name = "cmbAxis4Probe1";
      this.cmbAxis4Probe1.Size = new System.Drawing.Size(228, 21);
      this.cmbAxis4Probe1.TabIndex = 0;
      this.lblAxis41.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.lblAxis41.AutoSize = true;
      this.lblAxis41.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblAxis41.Location = new System.Drawing.Point(1, 15);
      this.lblAxis41.Name = "lblAxis41";
      this.lblAxis41.Size = new System.Drawing.Size(57, 13);
      this.lblAxis41.TabIndex = 8;
      this.lblAxis41.Text = "Gsb 4 Ch1";
      this.lblAxis41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.pnlAxis42.Controls.Add(this.cmbAxis4Probe2);
      this.pnlAxis42.Controls.Add(this.lblAxis42);
      this.pnlAxis42.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlAxis42.Location = new System.Drawing.Point(312, 187);
      this.pnlAxis42.Name = "pnlAxis42";
      this.pnlAxis42.Size = new System.Drawing.Size(303, 42);
      this.pnlAxis42.TabIndex = 17;
      this.cmbAxis4Probe2.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.cmbAxis4Probe2.FormattingEnabled = true;
      this.cmbAxis4Probe2.IsBypassSelectedIndexChanged = false;
      this.cmbAxis4Probe2.Location = new System.Drawing.Point(64, 11);
      this.cmbAxis4Probe2.Name = "cmbAxis4Probe2";
      this.cmbAxis4Probe2.Size = new System.Drawing.Size(236, 21);
      this.cmbAxis4Probe2.TabIndex = 0;
      this.lblAxis42.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.lblAxis42.AutoSize = true;
      this.lblAxis42.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblAxis42.Location = new System.Drawing.Point(3, 15);
      this.lblAxis42.Name = "lblAxis42";
      this.lblAxis42.Size = new System.Drawing.Size(57, 13);
      this.lblAxis42.TabIndex = 8;
      this.lblAxis42.Text = "Gsb 4 Ch2";
      this.lblAxis42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.pnlAxis51.Controls.Add(this.cmbAxis5Probe1);
      this.pnlAxis51.Controls.Add(this.lblAxis51);
      this.pnlAxis51.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlAxis51.Location = new System.Drawing.Point(3, 235);
      this.pnlAxis51.Name = "pnlAxis51";
      this.pnlAxis51.Size = new System.Drawing.Size(303, 42);
      this.pnlAxis51.TabIndex = 18;
      this.cmbAxis5Probe1.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.cmbAxis5Probe1.FormattingEnabled = true;
      this.cmbAxis5Probe1.IsBypassSelectedIndexChanged = false;
      this.cmbAxis5Probe1.Location = new System.Drawing.Point(64, 11);
      this.cmbAxis5Probe1.Name = "cmbAxis5Probe1";
      this.cmbAxis5Probe1.Size = new System.Drawing.Size(228, 21);
      this.cmbAxis5Probe1.TabIndex = 0;
      this.lblAxis51.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.lblAxis51.AutoSize = true;
      this.lblAxis51.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblAxis51.Location = new System.Drawing.Point(1, 15);
      this.lblAxis51.Name = "lblAxis51";
      this.lblAxis51.Size = new System.Drawing.Size(57, 13);
      this.lblAxis51.TabIndex = 8;
      this.lblAxis51.Text = "Gsb 5 Ch1";
      this.lblAxis51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.pnlAxis52.Controls.Add(this.cmbAxis5Probe2);
      this.pnlAxis52.Controls.Add(this.lblAxis52);
      this.pnlAxis52.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlAxis52.Location = new System.Drawing.Point(312, 235);
      this.pnlAxis52.Name = "pnlAxis52";
      this.pnlAxis52.Size = new System.Drawing.Size(303, 42);
      this.pnlAxis52.TabIndex = 19;
      this.cmbAxis5Probe2.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.cmbAxis5Probe2.FormattingEnabled = true;
      this.cmbAxis5Probe2.IsBypassSelectedIndexChanged = false;
      this.cmbAxis5Probe2.Location = new System.Drawing.Point(64, 11);
      this.cmbAxis5Probe2.Name = "cmbAxis5Probe2";
      this.cmbAxis5Probe2.Size = new System.Drawing.Size(236, 21);
      this.cmbAxis5Probe2.TabIndex = 0;
      this.lblAxis52.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.lblAxis52.AutoSize = true;
      this.lblAxis52.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblAxis52.Location = new System.Drawing.Point(3, 15);
      this.lblAxis52.Name = "lblAxis52";
      this.lblAxis52.Size = new System.Drawing.Size(57, 13);
      this.lblAxis52.TabIndex = 8;
      this.lblAxis52.Text = "Gsb 5 Ch2";
      this.lblAxis52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.pnlAxis61.Controls.Add(this.cmbAxis6Probe1);
      this.pnlAxis61.Controls.Add(this.lblAxis61);
      this.pnlAxis61.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlAxis61.Location = new System.Drawing.Point(3, 283);
      this.pnlAxis61.Name = "pnlAxis61";
      this.pnlAxis61.Size = new System.Drawing.Size(303, 43);
      this.pnlAxis61.TabIndex = 20;
      this.cmbAxis6Probe1.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.cmbAxis6Probe1.FormattingEnabled = true;
      this.cmbAxis6Probe1.IsBypassSelectedIndexChanged = false;
      this.cmbAxis6Probe1.Location = new System.Drawing.Point(64, 11);
      this.cmbAxis6Probe1.Name = "cmbAxis6Probe1";
      this.cmbAxis6Probe1.Size = new System.Drawing.Size(228, 21);
      this.cmbAxis6Probe1.TabIndex = 0;
      this.lblAxis61.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.lblAxis61.AutoSize = true;
      this.lblAxis61.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblAxis61.Location = new System.Drawing.Point(1, 15);
      this.lblAxis61.Name = "lblAxis61";
      this.lblAxis61.Size = new System.Drawing.Size(57, 13);
      this.lblAxis61.TabIndex = 8;
      this.lblAxis61.Text = "Gsb 6 Ch1";
      this.lblAxis61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.pnlAxis62.Controls.Add(this.cmbAxis6Probe2);
      this.pnlAxis62.Controls.Add(this.lblAxis62);
      this.pnlAxis62.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlAxis62.Location = new System.Drawing.Point(312, 283);
      this.pnlAxis62.Name = "pnlAxis62";
      this.pnlAxis62.Size = new System.Drawing.Size(303, 43);
      this.pnlAxis62.TabIndex = 21;
      this.cmbAxis6Probe2.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.cmbAxis6Probe2.FormattingEnabled = true;
      this.cmbAxis6Probe2.IsBypassSelectedIndexChanged = false;
      this.cmbAxis6Probe2.Location = new System.Drawing.Point(64, 11);
      this.cmbAxis6Probe2.Name = "cmbAxis6Probe2";
      this.cmbAxis6Probe2.Size = new System.Drawing.Size(236, 21);
      this.cmbAxis6Probe2.TabIndex = 0;
      this.lblAxis62.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.lblAxis62.AutoSize = true;
      this.lblAxis62.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblAxis62.Location = new System.Drawing.Point(3, 15);
      this.lblAxis62.Name = "lblAxis62";
      this.lblAxis62.Size = new System.Drawing.Size(57, 13);
      this.lblAxis62.TabIndex = 8;
      this.lblAxis62.Text = "Gsb 6 Ch2";
      this.lblAxis62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.label7);
      this.panel1.Controls.Add(this.txtTM2FilePathName);
      this.panel1.Controls.Add(this.btnTM2FilePathName);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(3, 3);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(612, 34);
      this.panel1.TabIndex = 22;
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(3, 4);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(104, 13);
      this.label7.TabIndex = 18;
      this.label7.Text = "TM2 file PathName :";
      this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.txtTM2FilePathName.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
      this.txtTM2FilePathName.Location = new System.Drawing.Point(113, 2);
      this.txtTM2FilePathName.Name = "txtTM2FilePathName";
      this.txtTM2FilePathName.Size = new System.Drawing.Size(462, 20);
      this.txtTM2FilePathName.TabIndex = 17;
      this.btnTM2FilePathName.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
      this.btnTM2FilePathName.Location = new System.Drawing.Point(581, 4);
      this.btnTM2FilePathName.Name = "btnTM2FilePathName";
      this.btnTM2FilePathName.Size = new System.Drawing.Size(28, 19);
      this.btnTM2FilePathName.TabIndex = 19;
      this.btnTM2FilePathName.Text = "...";
      this.btnTM2FilePathName.UseVisualStyleBackColor = true;
      this.btnTM2FilePathName.Click += new System.EventHandler(btnTM2FilePathName_Click);
      this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.label1.Location = new System.Drawing.Point(12, 30);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(560, 2);
      this.label1.TabIndex = 21;
      this.label1.Text = "label1";
      base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      base.Controls.Add(this.grpHeadName);
      base.Name = "ProbeSelect";
      base.Size = new System.Drawing.Size(624, 348);
      this.grpHeadName.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.pnlAxis11.ResumeLayout(false);
      this.pnlAxis11.PerformLayout();
      this.pnlAxis12.ResumeLayout(false);
      this.pnlAxis12.PerformLayout();
      this.pnlAxis21.ResumeLayout(false);
      this.pnlAxis21.PerformLayout();
      this.pnlAxis22.ResumeLayout(false);
      this.pnlAxis22.PerformLayout();
      this.pnlAxis31.ResumeLayout(false);
      this.pnlAxis31.PerformLayout();
      this.pnlAxis32.ResumeLayout(false);
      this.pnlAxis32.PerformLayout();
      this.pnlAxis41.ResumeLayout(false);
      this.pnlAxis41.PerformLayout();
      this.pnlAxis42.ResumeLayout(false);
      this.pnlAxis42.PerformLayout();
      this.pnlAxis51.ResumeLayout(false);
      this.pnlAxis51.PerformLayout();
      this.pnlAxis52.ResumeLayout(false);
      this.pnlAxis52.PerformLayout();
      this.pnlAxis61.ResumeLayout(false);
      this.pnlAxis61.PerformLayout();
      this.pnlAxis62.ResumeLayout(false);
      this.pnlAxis62.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      base.ResumeLayout(false);
    }
  }
}
