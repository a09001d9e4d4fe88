/*
 * Shows a fixed-size about dialog whose labels are filled at construction from the attributes of
 * the assembly that holds Aboutbox, plus the module name passed in. GetAttribute returns the first
 * attribute of the requested type, or an empty string when none is declared. The constructor uses
 * that empty result to fall back to the application's product name.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace TM2Base
{
   /// <summary>
   /// Aboutbox dialog: product, program type, version and copyright of the running program.
   /// </summary>
   public class Aboutbox : System.Windows.Forms.Form
   {
      #region Components
      private GradientPanelControl.GradientPanel graPnlAbout;
      private System.Windows.Forms.Label lblProduct;
      private System.Windows.Forms.Label lblProgram;
      private System.Windows.Forms.Label lblVersion;
      private System.Windows.Forms.Label lblCopyright;
      private System.Windows.Forms.Label lblCompany;
      private System.Windows.Forms.Button btnOK;
      private System.ComponentModel.IContainer components = null;
      #endregion

      #region Constructor

      /// <summary>
      /// programName is the program type (DEVELOPMENT, SUPPORT, ...); the other lines come from
      /// the attributes of TM2Base, whose version the program reports at start.
      /// </summary>
      public Aboutbox(string programName)
      {
         // InitializeComponent must run first, because the labels are null until it creates them.
         InitializeComponent();

         Assembly asm = typeof(Aboutbox).Assembly;
         string product = GetAttribute<AssemblyProductAttribute>(asm, a => a.Product);
         // A missing or empty product attribute both yield an empty string, so either case falls
         // back to Application.ProductName.
         if (product == string.Empty)
            product = Application.ProductName;

         this.Text = "About " + product;
         lblProduct.Text = product;
         lblProgram.Text = "Module: " + programName;
         lblVersion.Text = "Version " + asm.GetName().Version.ToString();
         lblCopyright.Text = GetAttribute<AssemblyCopyrightAttribute>(asm, a => a.Copyright);
         lblCompany.Text = GetAttribute<AssemblyCompanyAttribute>(asm, a => a.Company);
      }
      #endregion

      #region Private Methods

      private static string GetAttribute<T>(Assembly asm, Func<T, string> value) where T : Attribute
      {
         // Only attributes declared on the assembly itself are read. If several are present, the
         // first one returned is used.
         object[] attributes = asm.GetCustomAttributes(typeof(T), false);
         if (attributes.Length == 0)
            return string.Empty;
         return value((T)attributes[0]);
      }

      #endregion

      #region Dispose

      protected override void Dispose(bool disposing)
      {
         // The designer container is disposed only on an explicit Dispose, not during
         // finalization.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #endregion

      #region Component Designer generated code
      private void InitializeComponent()
      {
         this.graPnlAbout = new GradientPanelControl.GradientPanel();
         this.lblProduct = new System.Windows.Forms.Label();
         this.lblProgram = new System.Windows.Forms.Label();
         this.lblVersion = new System.Windows.Forms.Label();
         this.lblCopyright = new System.Windows.Forms.Label();
         this.lblCompany = new System.Windows.Forms.Label();
         this.btnOK = new System.Windows.Forms.Button();
         this.graPnlAbout.SuspendLayout();
         this.SuspendLayout();
         // 
         // graPnlAbout
         // 
         this.graPnlAbout.Controls.Add(this.lblProduct);
         this.graPnlAbout.Controls.Add(this.lblProgram);
         this.graPnlAbout.Controls.Add(this.lblVersion);
         this.graPnlAbout.Controls.Add(this.lblCopyright);
         this.graPnlAbout.Controls.Add(this.lblCompany);
         this.graPnlAbout.Controls.Add(this.btnOK);
         this.graPnlAbout.Dock = System.Windows.Forms.DockStyle.Fill;
         this.graPnlAbout.GradientFill.ColorB = System.Drawing.Color.CornflowerBlue;
         this.graPnlAbout.Location = new System.Drawing.Point(0, 0);
         this.graPnlAbout.Name = "graPnlAbout";
         this.graPnlAbout.Size = new System.Drawing.Size(340, 200);
         this.graPnlAbout.TabIndex = 0;
         // 
         // lblProduct
         // 
         this.lblProduct.AutoSize = true;
         this.lblProduct.BackColor = System.Drawing.Color.Transparent;
         this.lblProduct.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
         this.lblProduct.Location = new System.Drawing.Point(24, 20);
         this.lblProduct.Name = "lblProduct";
         this.lblProduct.TabIndex = 1;
         // 
         // lblProgram
         // 
         this.lblProgram.AutoSize = true;
         this.lblProgram.BackColor = System.Drawing.Color.Transparent;
         this.lblProgram.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.lblProgram.Location = new System.Drawing.Point(24, 52);
         this.lblProgram.Name = "lblProgram";
         this.lblProgram.TabIndex = 2;
         // 
         // lblVersion
         // 
         this.lblVersion.AutoSize = true;
         this.lblVersion.BackColor = System.Drawing.Color.Transparent;
         this.lblVersion.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.lblVersion.Location = new System.Drawing.Point(24, 74);
         this.lblVersion.Name = "lblVersion";
         this.lblVersion.TabIndex = 3;
         // 
         // lblCopyright
         // 
         this.lblCopyright.AutoSize = true;
         this.lblCopyright.BackColor = System.Drawing.Color.Transparent;
         this.lblCopyright.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.lblCopyright.Location = new System.Drawing.Point(24, 96);
         this.lblCopyright.Name = "lblCopyright";
         this.lblCopyright.TabIndex = 4;
         // 
         // lblCompany
         // 
         this.lblCompany.AutoSize = true;
         this.lblCompany.BackColor = System.Drawing.Color.Transparent;
         this.lblCompany.Font = new System.Drawing.Font("Segoe UI", 9F);
         this.lblCompany.Location = new System.Drawing.Point(24, 118);
         this.lblCompany.Name = "lblCompany";
         this.lblCompany.TabIndex = 5;
         // 
         // btnOK
         // 
         this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.btnOK.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
         this.btnOK.Location = new System.Drawing.Point(236, 150);
         this.btnOK.Name = "btnOK";
         this.btnOK.Size = new System.Drawing.Size(79, 30);
         this.btnOK.TabIndex = 0;
         this.btnOK.Text = "OK";
         this.btnOK.UseVisualStyleBackColor = true;
         // 
         // Aboutbox
         // 
         this.AcceptButton = this.btnOK;
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.btnOK;
         this.ClientSize = new System.Drawing.Size(340, 200);
         this.Controls.Add(this.graPnlAbout);
         this.DoubleBuffered = true;
         this.Font = new System.Drawing.Font("Tahoma", 8.25F);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "Aboutbox";
         this.ShowInTaskbar = false;
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
         this.Text = "About";
         this.graPnlAbout.ResumeLayout(false);
         this.graPnlAbout.PerformLayout();
         this.ResumeLayout(false);

      }
      #endregion
   }
}
