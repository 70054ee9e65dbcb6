using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DMI;

namespace AppContainer
{
    partial class Form1
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelNavigation = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.buttonEasilys = new System.Windows.Forms.Button();
            this.buttonQRCODE = new System.Windows.Forms.Button();
            this.buttonExpand = new System.Windows.Forms.Button();
            this.panelParentAppContainer = new System.Windows.Forms.Panel();
            this.panelNavigation.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelNavigation
            // 
            this.panelNavigation.Controls.Add(this.label1);
            this.panelNavigation.Controls.Add(this.richTextBox1);
            this.panelNavigation.Controls.Add(this.buttonEasilys);
            this.panelNavigation.Controls.Add(this.buttonQRCODE);
            this.panelNavigation.Controls.Add(this.buttonExpand);
            this.panelNavigation.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNavigation.Location = new System.Drawing.Point(0, 0);
            this.panelNavigation.Name = "panelNavigation";
            this.panelNavigation.Size = new System.Drawing.Size(1141, 100);
            this.panelNavigation.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(1024, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 29);
            this.label1.TabIndex = 2;
            this.label1.Text = "0000000A";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(402, 35);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(599, 51);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // buttonEasilys
            // 
            this.buttonEasilys.Location = new System.Drawing.Point(120, 40);
            this.buttonEasilys.Name = "buttonEasilys";
            this.buttonEasilys.Size = new System.Drawing.Size(110, 34);
            this.buttonEasilys.TabIndex = 1;
            this.buttonEasilys.Text = "EASILYS";
            this.buttonEasilys.UseVisualStyleBackColor = true;
            this.buttonEasilys.Click += new System.EventHandler(this.buttonEasilys_Click);
            // 
            // buttonQRCODE
            // 
            this.buttonQRCODE.Location = new System.Drawing.Point(5, 40);
            this.buttonQRCODE.Name = "buttonQRCODE";
            this.buttonQRCODE.Size = new System.Drawing.Size(110, 34);
            this.buttonQRCODE.TabIndex = 1;
            this.buttonQRCODE.Text = "QRCODE";
            this.buttonQRCODE.UseVisualStyleBackColor = true;
            this.buttonQRCODE.Click += new System.EventHandler(this.buttonQRCODE_Click);
            // 
            // buttonExpand
            // 
            this.buttonExpand.BackColor = System.Drawing.Color.LightYellow;
            this.buttonExpand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonExpand.FlatAppearance.BorderSize = 0;
            this.buttonExpand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExpand.ForeColor = System.Drawing.Color.Sienna;
            this.buttonExpand.Location = new System.Drawing.Point(0, 90);
            this.buttonExpand.Name = "buttonExpand";
            this.buttonExpand.Size = new System.Drawing.Size(1141, 10);
            this.buttonExpand.TabIndex = 0;
            this.buttonExpand.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonExpand.UseVisualStyleBackColor = false;
            this.buttonExpand.Click += new System.EventHandler(this.buttonExpand_Click);
            // 
            // panelParentAppContainer
            // 
            this.panelParentAppContainer.BackColor = System.Drawing.Color.DarkGray;
            this.panelParentAppContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelParentAppContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelParentAppContainer.Location = new System.Drawing.Point(0, 100);
            this.panelParentAppContainer.Name = "panelParentAppContainer";
            this.panelParentAppContainer.Size = new System.Drawing.Size(1141, 726);
            this.panelParentAppContainer.TabIndex = 3;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1141, 826);
            this.Controls.Add(this.panelParentAppContainer);
            this.Controls.Add(this.panelNavigation);
            this.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ForeColor = System.Drawing.Color.Sienna;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "Form1";
            this.Text = "Application Container";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panelNavigation.ResumeLayout(false);
            this.panelNavigation.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panelNavigation;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button buttonExpand;
        private System.Windows.Forms.Panel panelParentAppContainer;
        private System.Windows.Forms.Button buttonEasilys;
        private System.Windows.Forms.Button buttonQRCODE;
        private System.Windows.Forms.Label label1;
    }
}
