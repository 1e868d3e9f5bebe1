using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using Zalnetra.Core;

namespace Zalnetra
{
    public partial class FirstRunForm : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpApple;
        private System.Windows.Forms.ComboBox cmbApple;
        private System.Windows.Forms.PictureBox picIpodModel;
        private System.Windows.Forms.Label lblApple1;
        private System.Windows.Forms.Label lblApple3;
        private System.Windows.Forms.Label lblApple2;
        private System.Windows.Forms.TabControl tabFirstRun;
        private System.Windows.Forms.TabPage tabApple;
        private System.Windows.Forms.GroupBox grpPSP;
        private System.Windows.Forms.GroupBox grpPSPDir;
        private System.Windows.Forms.Label lblPSPDirSearching;
        private System.Windows.Forms.GroupBox grpPSPFw;
        private System.Windows.Forms.Label lblPSPFw2;
        private System.Windows.Forms.Label lblPSPFw1;
        private System.Windows.Forms.ComboBox cmbPSPFw;
        private System.Windows.Forms.ComboBox cmbPSPDir;
        private System.Windows.Forms.CheckBox chkPSPDir;
        private System.Windows.Forms.Button cmdPSPDir;
        private System.Windows.Forms.Label lblPSPDir1;
        private System.Windows.Forms.Label lblPSPDirNotFound;
        private System.Windows.Forms.Label lblPSPDirFound;
        private System.Windows.Forms.TabPage tabHTC;
        private System.Windows.Forms.TabPage tabLG;
        private System.Windows.Forms.TabPage tabMicrosoft;
        private System.Windows.Forms.TabPage tabMotorola;
        private System.Windows.Forms.TabPage tabNintendo;
        private System.Windows.Forms.TabPage tabNokia;
        private System.Windows.Forms.TabPage tabPalm;
        private System.Windows.Forms.TabPage tabRim;
        private System.Windows.Forms.TabPage tabSamsung;
        private System.Windows.Forms.TabPage tabSony;
        private System.Windows.Forms.Button cmdSony;
        private System.Windows.Forms.GroupBox grpSony;
        private System.Windows.Forms.ComboBox cmbSony;
        private System.Windows.Forms.Button cmdApple;
        private System.Windows.Forms.GroupBox grpHTC;
        private System.Windows.Forms.ComboBox cmbHTC;
        private System.Windows.Forms.Button cmdHTC;
        private System.Windows.Forms.GroupBox grpLG;
        private System.Windows.Forms.ComboBox cmbLG;
        private System.Windows.Forms.Button cmdLG;
        private System.Windows.Forms.GroupBox grpMicrosoft;
        private System.Windows.Forms.ComboBox cmbMicrosoft;
        private System.Windows.Forms.Button cmdMicrosoft;
        private System.Windows.Forms.GroupBox grpMotorola;
        private System.Windows.Forms.ComboBox cmbMotorola;
        private System.Windows.Forms.Button cmdMotorola;
        private System.Windows.Forms.GroupBox grpNintendo;
        private System.Windows.Forms.ComboBox cmbNintendo;
        private System.Windows.Forms.Button cmdNintendo;
        private System.Windows.Forms.GroupBox grpNokia;
        private System.Windows.Forms.ComboBox cmbNokia;
        private System.Windows.Forms.Button cmdNokia;
        private System.Windows.Forms.GroupBox grpPalm;
        private System.Windows.Forms.ComboBox cmbPalm;
        private System.Windows.Forms.Button cmdPalm;
        private System.Windows.Forms.GroupBox grpRim;
        private System.Windows.Forms.ComboBox cmbRim;
        private System.Windows.Forms.Button cmdRim;
        private System.Windows.Forms.GroupBox grpSamsung;
        private System.Windows.Forms.ComboBox cmbSamsung;
        private System.Windows.Forms.Button cmdSamsung;

        private Skybound.Gecko.GeckoWebBrowser webHome;
        private Zalnetra.Core.ConversionBridge zalnetraGUI;
        private String _deviceModel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirstRunForm));
            this.grpApple = new System.Windows.Forms.GroupBox();
            this.lblApple3 = new System.Windows.Forms.Label();
            this.lblApple2 = new System.Windows.Forms.Label();
            this.lblApple1 = new System.Windows.Forms.Label();
            this.cmbApple = new System.Windows.Forms.ComboBox();
            this.picIpodModel = new System.Windows.Forms.PictureBox();
            this.tabFirstRun = new System.Windows.Forms.TabControl();
            this.tabApple = new System.Windows.Forms.TabPage();
            this.cmdApple = new System.Windows.Forms.Button();
            this.tabHTC = new System.Windows.Forms.TabPage();
            this.cmdHTC = new System.Windows.Forms.Button();
            this.grpHTC = new System.Windows.Forms.GroupBox();
            this.cmbHTC = new System.Windows.Forms.ComboBox();
            this.tabLG = new System.Windows.Forms.TabPage();
            this.cmdLG = new System.Windows.Forms.Button();
            this.grpLG = new System.Windows.Forms.GroupBox();
            this.cmbLG = new System.Windows.Forms.ComboBox();
            this.tabMicrosoft = new System.Windows.Forms.TabPage();
            this.cmdMicrosoft = new System.Windows.Forms.Button();
            this.grpMicrosoft = new System.Windows.Forms.GroupBox();
            this.cmbMicrosoft = new System.Windows.Forms.ComboBox();
            this.tabMotorola = new System.Windows.Forms.TabPage();
            this.cmdMotorola = new System.Windows.Forms.Button();
            this.grpMotorola = new System.Windows.Forms.GroupBox();
            this.cmbMotorola = new System.Windows.Forms.ComboBox();
            this.tabNintendo = new System.Windows.Forms.TabPage();
            this.cmdNintendo = new System.Windows.Forms.Button();
            this.grpNintendo = new System.Windows.Forms.GroupBox();
            this.cmbNintendo = new System.Windows.Forms.ComboBox();
            this.tabNokia = new System.Windows.Forms.TabPage();
            this.cmdNokia = new System.Windows.Forms.Button();
            this.grpNokia = new System.Windows.Forms.GroupBox();
            this.cmbNokia = new System.Windows.Forms.ComboBox();
            this.tabPalm = new System.Windows.Forms.TabPage();
            this.cmdPalm = new System.Windows.Forms.Button();
            this.grpPalm = new System.Windows.Forms.GroupBox();
            this.cmbPalm = new System.Windows.Forms.ComboBox();
            this.tabRim = new System.Windows.Forms.TabPage();
            this.cmdRim = new System.Windows.Forms.Button();
            this.grpRim = new System.Windows.Forms.GroupBox();
            this.cmbRim = new System.Windows.Forms.ComboBox();
            this.tabSamsung = new System.Windows.Forms.TabPage();
            this.cmdSamsung = new System.Windows.Forms.Button();
            this.grpSamsung = new System.Windows.Forms.GroupBox();
            this.cmbSamsung = new System.Windows.Forms.ComboBox();
            this.tabSony = new System.Windows.Forms.TabPage();
            this.cmdSony = new System.Windows.Forms.Button();
            this.grpSony = new System.Windows.Forms.GroupBox();
            this.cmbSony = new System.Windows.Forms.ComboBox();
            this.grpPSP = new System.Windows.Forms.GroupBox();
            this.grpPSPDir = new System.Windows.Forms.GroupBox();
            this.cmbPSPDir = new System.Windows.Forms.ComboBox();
            this.chkPSPDir = new System.Windows.Forms.CheckBox();
            this.cmdPSPDir = new System.Windows.Forms.Button();
            this.lblPSPDir1 = new System.Windows.Forms.Label();
            this.lblPSPDirNotFound = new System.Windows.Forms.Label();
            this.lblPSPDirFound = new System.Windows.Forms.Label();
            this.lblPSPDirSearching = new System.Windows.Forms.Label();
            this.grpPSPFw = new System.Windows.Forms.GroupBox();
            this.lblPSPFw2 = new System.Windows.Forms.Label();
            this.lblPSPFw1 = new System.Windows.Forms.Label();
            this.cmbPSPFw = new System.Windows.Forms.ComboBox();
            this.webHome = new Skybound.Gecko.GeckoWebBrowser();
            this.grpApple.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIpodModel)).BeginInit();
            this.tabFirstRun.SuspendLayout();
            this.tabApple.SuspendLayout();
            this.tabHTC.SuspendLayout();
            this.grpHTC.SuspendLayout();
            this.tabLG.SuspendLayout();
            this.grpLG.SuspendLayout();
            this.tabMicrosoft.SuspendLayout();
            this.grpMicrosoft.SuspendLayout();
            this.tabMotorola.SuspendLayout();
            this.grpMotorola.SuspendLayout();
            this.tabNintendo.SuspendLayout();
            this.grpNintendo.SuspendLayout();
            this.tabNokia.SuspendLayout();
            this.grpNokia.SuspendLayout();
            this.tabPalm.SuspendLayout();
            this.grpPalm.SuspendLayout();
            this.tabRim.SuspendLayout();
            this.grpRim.SuspendLayout();
            this.tabSamsung.SuspendLayout();
            this.grpSamsung.SuspendLayout();
            this.tabSony.SuspendLayout();
            this.grpSony.SuspendLayout();
            this.grpPSP.SuspendLayout();
            this.grpPSPDir.SuspendLayout();
            this.grpPSPFw.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpApple
            // 
            this.grpApple.BackColor = System.Drawing.Color.Transparent;
            this.grpApple.Controls.Add(this.lblApple3);
            this.grpApple.Controls.Add(this.lblApple2);
            this.grpApple.Controls.Add(this.lblApple1);
            this.grpApple.Controls.Add(this.cmbApple);
            this.grpApple.Location = new System.Drawing.Point(7, 6);
            this.grpApple.Name = "grpApple";
            this.grpApple.Size = new System.Drawing.Size(195, 445);
            this.grpApple.TabIndex = 0;
            this.grpApple.TabStop = false;
            this.grpApple.Text = "Pick Your Apple Device";
            // 
            // lblApple3
            // 
            this.lblApple3.Location = new System.Drawing.Point(6, 158);
            this.lblApple3.Name = "lblApple3";
            this.lblApple3.Size = new System.Drawing.Size(183, 31);
            this.lblApple3.TabIndex = 5;
            this.lblApple3.Text = "If you are unsure which iPod/iPhone you own, refer to the chart on the right.";
            // 
            // lblApple2
            // 
            this.lblApple2.Location = new System.Drawing.Point(6, 110);
            this.lblApple2.Name = "lblApple2";
            this.lblApple2.Size = new System.Drawing.Size(183, 31);
            this.lblApple2.TabIndex = 4;
            this.lblApple2.Text = "Make sure that you select the correct iPod/iPhone, as each one is different.";
            // 
            // lblApple1
            // 
            this.lblApple1.Location = new System.Drawing.Point(6, 58);
            this.lblApple1.Name = "lblApple1";
            this.lblApple1.Size = new System.Drawing.Size(183, 33);
            this.lblApple1.TabIndex = 3;
            this.lblApple1.Text = "You must select which iPod/iPhone you will be watching your videos on. ";
            // 
            // cmbApple
            // 
            this.cmbApple.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbApple.FormattingEnabled = true;
            this.cmbApple.Location = new System.Drawing.Point(6, 19);
            this.cmbApple.Name = "cmbApple";
            this.cmbApple.Size = new System.Drawing.Size(183, 21);
            this.cmbApple.TabIndex = 2;
            // 
            // picIpodModel
            // 
            this.picIpodModel.Image = ((System.Drawing.Image)(resources.GetObject("picIpodModel.Image")));
            this.picIpodModel.Location = new System.Drawing.Point(208, 6);
            this.picIpodModel.Name = "picIpodModel";
            this.picIpodModel.Size = new System.Drawing.Size(568, 446);
            this.picIpodModel.TabIndex = 1;
            this.picIpodModel.TabStop = false;
            // 
            // tabFirstRun
            // 
            this.tabFirstRun.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabFirstRun.Controls.Add(this.tabApple);
            this.tabFirstRun.Controls.Add(this.tabHTC);
            this.tabFirstRun.Controls.Add(this.tabLG);
            this.tabFirstRun.Controls.Add(this.tabMicrosoft);
            this.tabFirstRun.Controls.Add(this.tabMotorola);
            this.tabFirstRun.Controls.Add(this.tabNintendo);
            this.tabFirstRun.Controls.Add(this.tabNokia);
            this.tabFirstRun.Controls.Add(this.tabPalm);
            this.tabFirstRun.Controls.Add(this.tabRim);
            this.tabFirstRun.Controls.Add(this.tabSamsung);
            this.tabFirstRun.Controls.Add(this.tabSony);
            this.tabFirstRun.Location = new System.Drawing.Point(0, 0);
            this.tabFirstRun.Name = "tabFirstRun";
            this.tabFirstRun.SelectedIndex = 0;
            this.tabFirstRun.Size = new System.Drawing.Size(1016, 537);
            this.tabFirstRun.TabIndex = 3;
            // 
            // tabApple
            // 
            this.tabApple.BackColor = System.Drawing.Color.Transparent;
            this.tabApple.Controls.Add(this.cmdApple);
            this.tabApple.Controls.Add(this.picIpodModel);
            this.tabApple.Controls.Add(this.grpApple);
            this.tabApple.Location = new System.Drawing.Point(4, 22);
            this.tabApple.Name = "tabApple";
            this.tabApple.Padding = new System.Windows.Forms.Padding(3);
            this.tabApple.Size = new System.Drawing.Size(1008, 511);
            this.tabApple.TabIndex = 0;
            this.tabApple.Text = "Apple";
            this.tabApple.UseVisualStyleBackColor = true;
            // 
            // cmdApple
            // 
            this.cmdApple.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdApple.Location = new System.Drawing.Point(890, 464);
            this.cmdApple.Name = "cmdApple";
            this.cmdApple.Size = new System.Drawing.Size(110, 35);
            this.cmdApple.TabIndex = 2;
            this.cmdApple.Text = "Finish";
            this.cmdApple.UseVisualStyleBackColor = true;
            this.cmdApple.Click += new System.EventHandler(this.FinishApple);
            // 
            // tabHTC
            // 
            this.tabHTC.Controls.Add(this.cmdHTC);
            this.tabHTC.Controls.Add(this.grpHTC);
            this.tabHTC.Location = new System.Drawing.Point(4, 22);
            this.tabHTC.Name = "tabHTC";
            this.tabHTC.Size = new System.Drawing.Size(1008, 511);
            this.tabHTC.TabIndex = 4;
            this.tabHTC.Text = "HTC";
            this.tabHTC.UseVisualStyleBackColor = true;
            // 
            // cmdHTC
            // 
            this.cmdHTC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdHTC.Location = new System.Drawing.Point(890, 464);
            this.cmdHTC.Name = "cmdHTC";
            this.cmdHTC.Size = new System.Drawing.Size(110, 35);
            this.cmdHTC.TabIndex = 8;
            this.cmdHTC.Text = "Finish";
            this.cmdHTC.UseVisualStyleBackColor = true;
            this.cmdHTC.Click += new System.EventHandler(this.FinishHtc);
            // 
            // grpHTC
            // 
            this.grpHTC.Controls.Add(this.cmbHTC);
            this.grpHTC.Location = new System.Drawing.Point(8, 12);
            this.grpHTC.Name = "grpHTC";
            this.grpHTC.Size = new System.Drawing.Size(300, 52);
            this.grpHTC.TabIndex = 7;
            this.grpHTC.TabStop = false;
            this.grpHTC.Text = "Pick Your HTC Device";
            // 
            // cmbHTC
            // 
            this.cmbHTC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHTC.FormattingEnabled = true;
            this.cmbHTC.Location = new System.Drawing.Point(6, 19);
            this.cmbHTC.Name = "cmbHTC";
            this.cmbHTC.Size = new System.Drawing.Size(288, 21);
            this.cmbHTC.TabIndex = 0;
            // 
            // tabLG
            // 
            this.tabLG.Controls.Add(this.cmdLG);
            this.tabLG.Controls.Add(this.grpLG);
            this.tabLG.Location = new System.Drawing.Point(4, 22);
            this.tabLG.Name = "tabLG";
            this.tabLG.Size = new System.Drawing.Size(1008, 511);
            this.tabLG.TabIndex = 5;
            this.tabLG.Text = "LG";
            this.tabLG.UseVisualStyleBackColor = true;
            // 
            // cmdLG
            // 
            this.cmdLG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdLG.Location = new System.Drawing.Point(890, 464);
            this.cmdLG.Name = "cmdLG";
            this.cmdLG.Size = new System.Drawing.Size(110, 35);
            this.cmdLG.TabIndex = 8;
            this.cmdLG.Text = "Finish";
            this.cmdLG.UseVisualStyleBackColor = true;
            this.cmdLG.Click += new System.EventHandler(this.FinishLg);
            // 
            // grpLG
            // 
            this.grpLG.Controls.Add(this.cmbLG);
            this.grpLG.Location = new System.Drawing.Point(8, 12);
            this.grpLG.Name = "grpLG";
            this.grpLG.Size = new System.Drawing.Size(300, 52);
            this.grpLG.TabIndex = 7;
            this.grpLG.TabStop = false;
            this.grpLG.Text = "Pick Your LG Device";
            // 
            // cmbLG
            // 
            this.cmbLG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLG.FormattingEnabled = true;
            this.cmbLG.Location = new System.Drawing.Point(6, 19);
            this.cmbLG.Name = "cmbLG";
            this.cmbLG.Size = new System.Drawing.Size(288, 21);
            this.cmbLG.TabIndex = 0;
            // 
            // tabMicrosoft
            // 
            this.tabMicrosoft.Controls.Add(this.cmdMicrosoft);
            this.tabMicrosoft.Controls.Add(this.grpMicrosoft);
            this.tabMicrosoft.Location = new System.Drawing.Point(4, 22);
            this.tabMicrosoft.Name = "tabMicrosoft";
            this.tabMicrosoft.Size = new System.Drawing.Size(1008, 511);
            this.tabMicrosoft.TabIndex = 6;
            this.tabMicrosoft.Text = "Microsoft";
            this.tabMicrosoft.UseVisualStyleBackColor = true;
            // 
            // cmdMicrosoft
            // 
            this.cmdMicrosoft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdMicrosoft.Location = new System.Drawing.Point(890, 464);
            this.cmdMicrosoft.Name = "cmdMicrosoft";
            this.cmdMicrosoft.Size = new System.Drawing.Size(110, 35);
            this.cmdMicrosoft.TabIndex = 8;
            this.cmdMicrosoft.Text = "Finish";
            this.cmdMicrosoft.UseVisualStyleBackColor = true;
            this.cmdMicrosoft.Click += new System.EventHandler(this.FinishMicrosoft);
            // 
            // grpMicrosoft
            // 
            this.grpMicrosoft.Controls.Add(this.cmbMicrosoft);
            this.grpMicrosoft.Location = new System.Drawing.Point(8, 12);
            this.grpMicrosoft.Name = "grpMicrosoft";
            this.grpMicrosoft.Size = new System.Drawing.Size(300, 52);
            this.grpMicrosoft.TabIndex = 7;
            this.grpMicrosoft.TabStop = false;
            this.grpMicrosoft.Text = "Pick Your Microsoft Device";
            // 
            // cmbMicrosoft
            // 
            this.cmbMicrosoft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMicrosoft.FormattingEnabled = true;
            this.cmbMicrosoft.Location = new System.Drawing.Point(6, 19);
            this.cmbMicrosoft.Name = "cmbMicrosoft";
            this.cmbMicrosoft.Size = new System.Drawing.Size(288, 21);
            this.cmbMicrosoft.TabIndex = 0;
            // 
            // tabMotorola
            // 
            this.tabMotorola.Controls.Add(this.cmdMotorola);
            this.tabMotorola.Controls.Add(this.grpMotorola);
            this.tabMotorola.Location = new System.Drawing.Point(4, 22);
            this.tabMotorola.Name = "tabMotorola";
            this.tabMotorola.Size = new System.Drawing.Size(1008, 511);
            this.tabMotorola.TabIndex = 7;
            this.tabMotorola.Text = "Motorola";
            this.tabMotorola.UseVisualStyleBackColor = true;
            // 
            // cmdMotorola
            // 
            this.cmdMotorola.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdMotorola.Location = new System.Drawing.Point(890, 464);
            this.cmdMotorola.Name = "cmdMotorola";
            this.cmdMotorola.Size = new System.Drawing.Size(110, 35);
            this.cmdMotorola.TabIndex = 8;
            this.cmdMotorola.Text = "Finish";
            this.cmdMotorola.UseVisualStyleBackColor = true;
            this.cmdMotorola.Click += new System.EventHandler(this.FinishMotorola);
            // 
            // grpMotorola
            // 
            this.grpMotorola.Controls.Add(this.cmbMotorola);
            this.grpMotorola.Location = new System.Drawing.Point(8, 12);
            this.grpMotorola.Name = "grpMotorola";
            this.grpMotorola.Size = new System.Drawing.Size(300, 52);
            this.grpMotorola.TabIndex = 7;
            this.grpMotorola.TabStop = false;
            this.grpMotorola.Text = "Pick Your Motorola Device";
            // 
            // cmbMotorola
            // 
            this.cmbMotorola.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMotorola.FormattingEnabled = true;
            this.cmbMotorola.Location = new System.Drawing.Point(6, 19);
            this.cmbMotorola.Name = "cmbMotorola";
            this.cmbMotorola.Size = new System.Drawing.Size(288, 21);
            this.cmbMotorola.TabIndex = 0;
            // 
            // tabNintendo
            // 
            this.tabNintendo.Controls.Add(this.cmdNintendo);
            this.tabNintendo.Controls.Add(this.grpNintendo);
            this.tabNintendo.Location = new System.Drawing.Point(4, 22);
            this.tabNintendo.Name = "tabNintendo";
            this.tabNintendo.Size = new System.Drawing.Size(1008, 511);
            this.tabNintendo.TabIndex = 8;
            this.tabNintendo.Text = "Nintendo";
            this.tabNintendo.UseVisualStyleBackColor = true;
            // 
            // cmdNintendo
            // 
            this.cmdNintendo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdNintendo.Location = new System.Drawing.Point(890, 464);
            this.cmdNintendo.Name = "cmdNintendo";
            this.cmdNintendo.Size = new System.Drawing.Size(110, 35);
            this.cmdNintendo.TabIndex = 8;
            this.cmdNintendo.Text = "Finish";
            this.cmdNintendo.UseVisualStyleBackColor = true;
            this.cmdNintendo.Click += new System.EventHandler(this.FinishNintendo);
            // 
            // grpNintendo
            // 
            this.grpNintendo.Controls.Add(this.cmbNintendo);
            this.grpNintendo.Location = new System.Drawing.Point(8, 12);
            this.grpNintendo.Name = "grpNintendo";
            this.grpNintendo.Size = new System.Drawing.Size(300, 52);
            this.grpNintendo.TabIndex = 7;
            this.grpNintendo.TabStop = false;
            this.grpNintendo.Text = "Pick Your Nintendo Device";
            // 
            // cmbNintendo
            // 
            this.cmbNintendo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNintendo.FormattingEnabled = true;
            this.cmbNintendo.Location = new System.Drawing.Point(6, 19);
            this.cmbNintendo.Name = "cmbNintendo";
            this.cmbNintendo.Size = new System.Drawing.Size(288, 21);
            this.cmbNintendo.TabIndex = 0;
            // 
            // tabNokia
            // 
            this.tabNokia.Controls.Add(this.cmdNokia);
            this.tabNokia.Controls.Add(this.grpNokia);
            this.tabNokia.Location = new System.Drawing.Point(4, 22);
            this.tabNokia.Name = "tabNokia";
            this.tabNokia.Size = new System.Drawing.Size(1008, 511);
            this.tabNokia.TabIndex = 9;
            this.tabNokia.Text = "Nokia";
            this.tabNokia.UseVisualStyleBackColor = true;
            // 
            // cmdNokia
            // 
            this.cmdNokia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdNokia.Location = new System.Drawing.Point(890, 464);
            this.cmdNokia.Name = "cmdNokia";
            this.cmdNokia.Size = new System.Drawing.Size(110, 35);
            this.cmdNokia.TabIndex = 8;
            this.cmdNokia.Text = "Finish";
            this.cmdNokia.UseVisualStyleBackColor = true;
            this.cmdNokia.Click += new System.EventHandler(this.FinishNokia);
            // 
            // grpNokia
            // 
            this.grpNokia.Controls.Add(this.cmbNokia);
            this.grpNokia.Location = new System.Drawing.Point(8, 12);
            this.grpNokia.Name = "grpNokia";
            this.grpNokia.Size = new System.Drawing.Size(300, 52);
            this.grpNokia.TabIndex = 7;
            this.grpNokia.TabStop = false;
            this.grpNokia.Text = "Pick Your Nokia Device";
            // 
            // cmbNokia
            // 
            this.cmbNokia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNokia.FormattingEnabled = true;
            this.cmbNokia.Location = new System.Drawing.Point(6, 19);
            this.cmbNokia.Name = "cmbNokia";
            this.cmbNokia.Size = new System.Drawing.Size(288, 21);
            this.cmbNokia.TabIndex = 0;
            // 
            // tabPalm
            // 
            this.tabPalm.Controls.Add(this.cmdPalm);
            this.tabPalm.Controls.Add(this.grpPalm);
            this.tabPalm.Location = new System.Drawing.Point(4, 22);
            this.tabPalm.Name = "tabPalm";
            this.tabPalm.Size = new System.Drawing.Size(1008, 511);
            this.tabPalm.TabIndex = 13;
            this.tabPalm.Text = "Palm";
            this.tabPalm.UseVisualStyleBackColor = true;
            // 
            // cmdPalm
            // 
            this.cmdPalm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdPalm.Location = new System.Drawing.Point(890, 464);
            this.cmdPalm.Name = "cmdPalm";
            this.cmdPalm.Size = new System.Drawing.Size(110, 35);
            this.cmdPalm.TabIndex = 10;
            this.cmdPalm.Text = "Finish";
            this.cmdPalm.UseVisualStyleBackColor = true;
            this.cmdPalm.Click += new System.EventHandler(this.FinishPalm);
            // 
            // grpPalm
            // 
            this.grpPalm.Controls.Add(this.cmbPalm);
            this.grpPalm.Location = new System.Drawing.Point(8, 12);
            this.grpPalm.Name = "grpPalm";
            this.grpPalm.Size = new System.Drawing.Size(300, 52);
            this.grpPalm.TabIndex = 9;
            this.grpPalm.TabStop = false;
            this.grpPalm.Text = "Pick Your Palm Device";
            // 
            // cmbPalm
            // 
            this.cmbPalm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPalm.FormattingEnabled = true;
            this.cmbPalm.Location = new System.Drawing.Point(6, 19);
            this.cmbPalm.Name = "cmbPalm";
            this.cmbPalm.Size = new System.Drawing.Size(288, 21);
            this.cmbPalm.TabIndex = 0;
            // 
            // tabRim
            // 
            this.tabRim.Controls.Add(this.cmdRim);
            this.tabRim.Controls.Add(this.grpRim);
            this.tabRim.Location = new System.Drawing.Point(4, 22);
            this.tabRim.Name = "tabRim";
            this.tabRim.Size = new System.Drawing.Size(1008, 511);
            this.tabRim.TabIndex = 10;
            this.tabRim.Text = "RIM";
            this.tabRim.UseVisualStyleBackColor = true;
            // 
            // cmdRim
            // 
            this.cmdRim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdRim.Location = new System.Drawing.Point(890, 464);
            this.cmdRim.Name = "cmdRim";
            this.cmdRim.Size = new System.Drawing.Size(110, 35);
            this.cmdRim.TabIndex = 8;
            this.cmdRim.Text = "Finish";
            this.cmdRim.UseVisualStyleBackColor = true;
            this.cmdRim.Click += new System.EventHandler(this.FinishRim);
            // 
            // grpRim
            // 
            this.grpRim.Controls.Add(this.cmbRim);
            this.grpRim.Location = new System.Drawing.Point(8, 12);
            this.grpRim.Name = "grpRim";
            this.grpRim.Size = new System.Drawing.Size(300, 52);
            this.grpRim.TabIndex = 7;
            this.grpRim.TabStop = false;
            this.grpRim.Text = "Pick Your RIM Device";
            // 
            // cmbRim
            // 
            this.cmbRim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRim.FormattingEnabled = true;
            this.cmbRim.Location = new System.Drawing.Point(6, 19);
            this.cmbRim.Name = "cmbRim";
            this.cmbRim.Size = new System.Drawing.Size(288, 21);
            this.cmbRim.TabIndex = 0;
            // 
            // tabSamsung
            // 
            this.tabSamsung.Controls.Add(this.cmdSamsung);
            this.tabSamsung.Controls.Add(this.grpSamsung);
            this.tabSamsung.Location = new System.Drawing.Point(4, 22);
            this.tabSamsung.Name = "tabSamsung";
            this.tabSamsung.Size = new System.Drawing.Size(1008, 511);
            this.tabSamsung.TabIndex = 11;
            this.tabSamsung.Text = "Samsung";
            this.tabSamsung.UseVisualStyleBackColor = true;
            // 
            // cmdSamsung
            // 
            this.cmdSamsung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSamsung.Location = new System.Drawing.Point(890, 464);
            this.cmdSamsung.Name = "cmdSamsung";
            this.cmdSamsung.Size = new System.Drawing.Size(110, 35);
            this.cmdSamsung.TabIndex = 8;
            this.cmdSamsung.Text = "Finish";
            this.cmdSamsung.UseVisualStyleBackColor = true;
            this.cmdSamsung.Click += new System.EventHandler(this.FinishSamsung);
            // 
            // grpSamsung
            // 
            this.grpSamsung.Controls.Add(this.cmbSamsung);
            this.grpSamsung.Location = new System.Drawing.Point(8, 12);
            this.grpSamsung.Name = "grpSamsung";
            this.grpSamsung.Size = new System.Drawing.Size(300, 52);
            this.grpSamsung.TabIndex = 7;
            this.grpSamsung.TabStop = false;
            this.grpSamsung.Text = "Pick Your Samsung Device";
            // 
            // cmbSamsung
            // 
            this.cmbSamsung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSamsung.FormattingEnabled = true;
            this.cmbSamsung.Location = new System.Drawing.Point(6, 19);
            this.cmbSamsung.Name = "cmbSamsung";
            this.cmbSamsung.Size = new System.Drawing.Size(288, 21);
            this.cmbSamsung.TabIndex = 0;
            // 
            // tabSony
            // 
            this.tabSony.Controls.Add(this.cmdSony);
            this.tabSony.Controls.Add(this.grpSony);
            this.tabSony.Controls.Add(this.grpPSP);
            this.tabSony.Location = new System.Drawing.Point(4, 22);
            this.tabSony.Name = "tabSony";
            this.tabSony.Size = new System.Drawing.Size(1008, 511);
            this.tabSony.TabIndex = 12;
            this.tabSony.Text = "Sony";
            this.tabSony.UseVisualStyleBackColor = true;
            // 
            // cmdSony
            // 
            this.cmdSony.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSony.Location = new System.Drawing.Point(890, 464);
            this.cmdSony.Name = "cmdSony";
            this.cmdSony.Size = new System.Drawing.Size(110, 35);
            this.cmdSony.TabIndex = 6;
            this.cmdSony.Text = "Finish";
            this.cmdSony.UseVisualStyleBackColor = true;
            this.cmdSony.Click += new System.EventHandler(this.FinishSony);
            // 
            // grpSony
            // 
            this.grpSony.Controls.Add(this.cmbSony);
            this.grpSony.Location = new System.Drawing.Point(8, 12);
            this.grpSony.Name = "grpSony";
            this.grpSony.Size = new System.Drawing.Size(300, 52);
            this.grpSony.TabIndex = 1;
            this.grpSony.TabStop = false;
            this.grpSony.Text = "Pick Your Sony Device";
            // 
            // cmbSony
            // 
            this.cmbSony.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSony.FormattingEnabled = true;
            this.cmbSony.Location = new System.Drawing.Point(6, 19);
            this.cmbSony.Name = "cmbSony";
            this.cmbSony.Size = new System.Drawing.Size(288, 21);
            this.cmbSony.TabIndex = 0;
            this.cmbSony.SelectedIndexChanged += new System.EventHandler(this.cmbSony_SelectedIndexChanged);
            // 
            // grpPSP
            // 
            this.grpPSP.Controls.Add(this.grpPSPDir);
            this.grpPSP.Controls.Add(this.grpPSPFw);
            this.grpPSP.Location = new System.Drawing.Point(8, 70);
            this.grpPSP.Name = "grpPSP";
            this.grpPSP.Size = new System.Drawing.Size(300, 319);
            this.grpPSP.TabIndex = 1;
            this.grpPSP.TabStop = false;
            this.grpPSP.Text = "PSP Settings";
            // 
            // grpPSPDir
            // 
            this.grpPSPDir.Controls.Add(this.cmbPSPDir);
            this.grpPSPDir.Controls.Add(this.chkPSPDir);
            this.grpPSPDir.Controls.Add(this.cmdPSPDir);
            this.grpPSPDir.Controls.Add(this.lblPSPDir1);
            this.grpPSPDir.Controls.Add(this.lblPSPDirNotFound);
            this.grpPSPDir.Controls.Add(this.lblPSPDirFound);
            this.grpPSPDir.Controls.Add(this.lblPSPDirSearching);
            this.grpPSPDir.Location = new System.Drawing.Point(6, 116);
            this.grpPSPDir.Name = "grpPSPDir";
            this.grpPSPDir.Size = new System.Drawing.Size(288, 196);
            this.grpPSPDir.TabIndex = 1;
            this.grpPSPDir.TabStop = false;
            this.grpPSPDir.Text = "PSP Directory";
            // 
            // cmbPSPDir
            // 
            this.cmbPSPDir.Enabled = false;
            this.cmbPSPDir.FormattingEnabled = true;
            this.cmbPSPDir.Items.AddRange(new object[] {
            "A:\\VIDEO",
            "B:\\VIDEO",
            "C:\\VIDEO",
            "D:\\VIDEO",
            "E:\\VIDEO",
            "F:\\VIDEO",
            "G:\\VIDEO",
            "H:\\VIDEO",
            "I:\\VIDEO",
            "J:\\VIDEO",
            "K:\\VIDEO",
            "L:\\VIDEO",
            "M:\\VIDEO",
            "N:\\VIDEO",
            "O:\\VIDEO",
            "P:\\VIDEO",
            "Q:\\VIDEO",
            "R:\\VIDEO",
            "S:\\VIDEO",
            "T:\\VIDEO",
            "U:\\VIDEO",
            "V:\\VIDEO",
            "W:\\VIDEO",
            "X:\\VIDEO",
            "Y:\\VIDEO",
            "Z:\\VIDEO"});
            this.cmbPSPDir.Location = new System.Drawing.Point(6, 167);
            this.cmbPSPDir.Name = "cmbPSPDir";
            this.cmbPSPDir.Size = new System.Drawing.Size(276, 21);
            this.cmbPSPDir.TabIndex = 6;
            // 
            // chkPSPDir
            // 
            this.chkPSPDir.AutoSize = true;
            this.chkPSPDir.Location = new System.Drawing.Point(6, 144);
            this.chkPSPDir.Name = "chkPSPDir";
            this.chkPSPDir.Size = new System.Drawing.Size(151, 17);
            this.chkPSPDir.TabIndex = 5;
            this.chkPSPDir.Text = "Manually Specify Directory";
            this.chkPSPDir.UseVisualStyleBackColor = true;
            this.chkPSPDir.CheckedChanged += new System.EventHandler(this.cmbPSPDir_Check);
            // 
            // cmdPSPDir
            // 
            this.cmdPSPDir.Location = new System.Drawing.Point(88, 92);
            this.cmdPSPDir.Name = "cmdPSPDir";
            this.cmdPSPDir.Size = new System.Drawing.Size(110, 35);
            this.cmdPSPDir.TabIndex = 4;
            this.cmdPSPDir.Text = "Search for PSP";
            this.cmdPSPDir.UseVisualStyleBackColor = true;
            this.cmdPSPDir.Click += new System.EventHandler(this.cmdPSPDir_Click);
            // 
            // lblPSPDir1
            // 
            this.lblPSPDir1.Location = new System.Drawing.Point(6, 66);
            this.lblPSPDir1.Name = "lblPSPDir1";
            this.lblPSPDir1.Size = new System.Drawing.Size(272, 17);
            this.lblPSPDir1.TabIndex = 3;
            this.lblPSPDir1.Text = "Connect your PSP to your PC and click search button";
            this.lblPSPDir1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPSPDirNotFound
            // 
            this.lblPSPDirNotFound.AutoSize = true;
            this.lblPSPDirNotFound.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPSPDirNotFound.Location = new System.Drawing.Point(6, 42);
            this.lblPSPDirNotFound.Name = "lblPSPDirNotFound";
            this.lblPSPDirNotFound.Size = new System.Drawing.Size(94, 13);
            this.lblPSPDirNotFound.TabIndex = 2;
            this.lblPSPDirNotFound.Text = "PSP Not Found";
            this.lblPSPDirNotFound.Visible = false;
            // 
            // lblPSPDirFound
            // 
            this.lblPSPDirFound.AutoSize = true;
            this.lblPSPDirFound.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPSPDirFound.Location = new System.Drawing.Point(6, 29);
            this.lblPSPDirFound.Name = "lblPSPDirFound";
            this.lblPSPDirFound.Size = new System.Drawing.Size(70, 13);
            this.lblPSPDirFound.TabIndex = 1;
            this.lblPSPDirFound.Text = "PSP Found";
            this.lblPSPDirFound.Visible = false;
            // 
            // lblPSPDirSearching
            // 
            this.lblPSPDirSearching.AutoSize = true;
            this.lblPSPDirSearching.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPSPDirSearching.Location = new System.Drawing.Point(6, 16);
            this.lblPSPDirSearching.Name = "lblPSPDirSearching";
            this.lblPSPDirSearching.Size = new System.Drawing.Size(111, 13);
            this.lblPSPDirSearching.TabIndex = 0;
            this.lblPSPDirSearching.Text = "Searching for PSP";
            // 
            // grpPSPFw
            // 
            this.grpPSPFw.Controls.Add(this.lblPSPFw2);
            this.grpPSPFw.Controls.Add(this.lblPSPFw1);
            this.grpPSPFw.Controls.Add(this.cmbPSPFw);
            this.grpPSPFw.Location = new System.Drawing.Point(6, 22);
            this.grpPSPFw.Name = "grpPSPFw";
            this.grpPSPFw.Size = new System.Drawing.Size(288, 88);
            this.grpPSPFw.TabIndex = 0;
            this.grpPSPFw.TabStop = false;
            this.grpPSPFw.Text = "PSP Firmware Version";
            // 
            // lblPSPFw2
            // 
            this.lblPSPFw2.Location = new System.Drawing.Point(6, 63);
            this.lblPSPFw2.Name = "lblPSPFw2";
            this.lblPSPFw2.Size = new System.Drawing.Size(276, 13);
            this.lblPSPFw2.TabIndex = 2;
            this.lblPSPFw2.Text = "Settings > System Settings > System Information";
            this.lblPSPFw2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPSPFw1
            // 
            this.lblPSPFw1.Location = new System.Drawing.Point(6, 45);
            this.lblPSPFw1.Name = "lblPSPFw1";
            this.lblPSPFw1.Size = new System.Drawing.Size(276, 13);
            this.lblPSPFw1.TabIndex = 1;
            this.lblPSPFw1.Text = "Find your firmware version in the PSP XMB by going to:";
            this.lblPSPFw1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cmbPSPFw
            // 
            this.cmbPSPFw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPSPFw.FormattingEnabled = true;
            this.cmbPSPFw.Items.AddRange(new object[] {
            "6.31",
            "6.30",
            "6.20",
            "6.10",
            "6.00",
            "5.70",
            "5.55",
            "5.51",
            "5.50",
            "5.05",
            "5.03",
            "5.02",
            "5.01",
            "5.00",
            "4.20",
            "4.05",
            "4.01",
            "4.00",
            "3.96",
            "3.95",
            "3.93",
            "3.90",
            "3.80",
            "3.73",
            "3.72",
            "3.71",
            "3.70",
            "3.60",
            "3.52",
            "3.51",
            "3.50",
            "3.40",
            "3.30",
            "3.11",
            "3.10",
            "3.03",
            "3.02",
            "3.01",
            "3.00",
            "2.82",
            "2.81",
            "2.80",
            "2.71",
            "2.70",
            "2.60",
            "2.50",
            "2.01",
            "2.00",
            "1.52",
            "1.51",
            "1.50",
            "1.00"});
            this.cmbPSPFw.Location = new System.Drawing.Point(85, 19);
            this.cmbPSPFw.Name = "cmbPSPFw";
            this.cmbPSPFw.Size = new System.Drawing.Size(121, 21);
            this.cmbPSPFw.TabIndex = 0;
            this.cmbPSPFw.SelectedIndexChanged += new System.EventHandler(this.cmbPSPFw_Change);
            // 
            // webHome
            // 
            this.webHome.Location = new System.Drawing.Point(12, 543);
            this.webHome.Name = "webHome";
            this.webHome.Size = new System.Drawing.Size(992, 79);
            this.webHome.TabIndex = 4;
            // 
            // FirstRunForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1016, 704);
            this.Controls.Add(this.webHome);
            this.Controls.Add(this.tabFirstRun);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 570);
            this.Name = "FirstRunForm";
            this.Text = "Initial Setup";
            this.TopMost = true;
            this.grpApple.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picIpodModel)).EndInit();
            this.tabFirstRun.ResumeLayout(false);
            this.tabApple.ResumeLayout(false);
            this.tabHTC.ResumeLayout(false);
            this.grpHTC.ResumeLayout(false);
            this.tabLG.ResumeLayout(false);
            this.grpLG.ResumeLayout(false);
            this.tabMicrosoft.ResumeLayout(false);
            this.grpMicrosoft.ResumeLayout(false);
            this.tabMotorola.ResumeLayout(false);
            this.grpMotorola.ResumeLayout(false);
            this.tabNintendo.ResumeLayout(false);
            this.grpNintendo.ResumeLayout(false);
            this.tabNokia.ResumeLayout(false);
            this.grpNokia.ResumeLayout(false);
            this.tabPalm.ResumeLayout(false);
            this.grpPalm.ResumeLayout(false);
            this.tabRim.ResumeLayout(false);
            this.grpRim.ResumeLayout(false);
            this.tabSamsung.ResumeLayout(false);
            this.grpSamsung.ResumeLayout(false);
            this.tabSony.ResumeLayout(false);
            this.grpSony.ResumeLayout(false);
            this.grpPSP.ResumeLayout(false);
            this.grpPSPDir.ResumeLayout(false);
            this.grpPSPDir.PerformLayout();
            this.grpPSPFw.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public FirstRunForm()
        {
            InitializeComponent();
            WireBrowserEvents();
        }

        public FirstRunForm(ConversionBridge zalnetraGUI)
        {
            InitializeComponent();
            WireBrowserEvents();
            this.zalnetraGUI = zalnetraGUI;
            this._deviceModel = "iPhone_1G";
        }

        public void WireBrowserEvents()
        {
            webHome.DocumentTitleChanged += new System.EventHandler(DocumentTitleChanged);
        }

        private void DocumentTitleChanged(System.Object sender, System.EventArgs e)
        {
            if (webHome.DocumentTitle == "Ringtonesia Maker - First Run") {
                webHome.Visible = true;
                webHome.Dock = DockStyle.Fill;
            }

            if (webHome.DocumentTitle == "First Run - 1") {
                FirstRunFinish(getModel(cmbApple.Text, webHome.Url.ToString()));
            }

            if (webHome.DocumentTitle == "First Run Pearl - 1" || webHome.DocumentTitle == "First Run Curve - 1") {
                FirstRunFinish(getModel(cmbRim.Text, webHome.Url.ToString()));
            }

            if (webHome.DocumentTitle == "First Run N73 - 1") {
                FirstRunFinish(getModel(cmbNokia.Text, webHome.Url.ToString()));
            }

            if (webHome.DocumentTitle == "First Run Touch HD - 1" || webHome.DocumentTitle == "First Run Dream - 1") {
                FirstRunFinish(getModel(cmbHTC.Text, webHome.Url.ToString()));
            }

            if (webHome.DocumentTitle == "First Run Bold 9000 - 1") {
                FirstRunFinish("BlackBerry Bold 9000");
            }

            if (webHome.DocumentTitle == "First Run Storm 9500 - 1") {
                FirstRunFinish("BlackBerry Storm 9500");
            }

            if (webHome.DocumentTitle == "First Run Tour - 1") {
                FirstRunFinish("BlackBerry Tour 9630");
            }

            if (webHome.DocumentTitle == "First Run N95 - 1") {
                FirstRunFinish("N95");
            }

            if (webHome.DocumentTitle == "First Run N96 - 1") {
                FirstRunFinish("N96");
            }

            if (webHome.DocumentTitle == "First Run N97 - 1") {
                FirstRunFinish("N97");
            }

            if (webHome.DocumentTitle == "First Run 5800XM - 1") {
                FirstRunFinish("Nokia 5800 XpressMusic");
            }

            if (webHome.DocumentTitle == "First Run Touch Diamond - 1") {
                FirstRunFinish("HTC Touch Diamond");
            }

            if (webHome.DocumentTitle == "First Run Touch Diamond2 - 1") {
                FirstRunFinish("HTC Touch Diamond2");
            }

            if (webHome.DocumentTitle == "First Run Touch Pro - 1") {
                FirstRunFinish("HTC Touch Pro");
            }
            
            if (webHome.DocumentTitle == "First Run Touch Pro2 - 1")
            {
                FirstRunFinish("HTC Touch Pro2");
            }

            if (webHome.DocumentTitle == "First Run Fuze - 1")
            {
                FirstRunFinish("HTC Fuze");
            }

            if (webHome.DocumentTitle == "First Run G1 - 1") {
                FirstRunFinish("T-Mobile G1");
            }

            if (webHome.DocumentTitle == "First Run Magic - 1") {
                FirstRunFinish("HTC Magic");
            }

            if (webHome.DocumentTitle == "First Run Pre - 1") {
                FirstRunFinish("Palm Pre");
            }

            if (webHome.DocumentTitle == "First Run Razr V3i - 1") {
                FirstRunFinish("Motorola RAZR");
            }

            if (webHome.DocumentTitle == "First Run Dare - 1") {
                FirstRunFinish("LG Dare");
            }

            if (webHome.DocumentTitle == "First Run enV Touch - 1") {
                FirstRunFinish("LG enV Touch");
            }

            if (webHome.DocumentTitle == "First Run Instinct - 1") {
                FirstRunFinish("Samsung Instinct");
            }

            if (webHome.DocumentTitle == "First Run W580i - 1") {
                FirstRunFinish("Sony Ericsson W580i");
            }
        }

        private void cmbPSPFw_Change(object sender, System.EventArgs e)
        {
            if (webHome.Url.ToString() == "about:blank" && double.Parse(cmbPSPFw.Text, CultureInfo.InvariantCulture) < 2.7) {
                CheckForPsp();
            }
        }

        private void cmdPSPDir_Click(object sender, System.EventArgs e)
        {
            if (this.cmdSony.Visible == false || this.cmbPSPFw.Text == "") {
                return;
            }
            this.lblPSPDirSearching.Visible = true;
            this.lblPSPDirNotFound.Visible = false;
            this.lblPSPDirFound.Visible = false;
            this.CheckForPsp();
        }

        private void cmbPSPDir_Check(object sender, System.EventArgs e)
        {
            this.cmbPSPDir.Enabled = this.chkPSPDir.Checked;
        }

        private void cmbSony_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.grpPSP.Visible = false;
        }

        private void FinishApple(object sender, System.EventArgs e)
        {
            this.FirstRunFinish(this.cmbApple.Text);
        }

        private void FinishHtc(object sender, System.EventArgs e)
        {
            this.FirstRunFinish(this.cmbHTC.Text);
        }

        private void FinishLg(object sender, System.EventArgs e)
        {
            this.FirstRunFinish(this.cmbLG.Text);
        }

        private void FinishMicrosoft(object sender, System.EventArgs e)
        {
            this.FirstRunFinish(this.cmbMicrosoft.Text);
        }

        private void FinishMotorola(object sender, System.EventArgs e)
        {
            this.FirstRunFinish(this.cmbMotorola.Text);
        }

        private void FinishNintendo(object sender, System.EventArgs e)
        {
            this.FirstRunFinish(this.cmbNintendo.Text);
        }

        private void FinishNokia(object sender, System.EventArgs e)
        {
            this.FirstRunFinish(this.cmbNokia.Text);
        }

        private void FinishPalm(object sender, System.EventArgs e)
        {
            this.FirstRunFinish(this.cmbPalm.Text);
        }

        private void FinishRim(object sender, System.EventArgs e)
        {
            this.FirstRunFinish(this.cmbRim.Text);
        }

        private void FinishSamsung(object sender, System.EventArgs e)
        {
            this.FirstRunFinish(this.cmbSamsung.Text);
        }

        private void FinishSony(object sender, System.EventArgs e)
        {
            this.FirstRunFinish(this.cmbSony.Text);
        }

        public void LoadDevice(string platform)
        {
            this._deviceModel = platform;
            this.tabFirstRun.TabPages.Clear();
            this.tabFirstRun.Dock = DockStyle.Fill;
            if (DeviceCatalog.IsKnownModel(this._deviceModel)) {
                this.webHome.Navigate("http://www.vendor.example/software/ringtonemaker2/" + GetPlatformPath() + "/firstrun/index.php");
                if (DeviceCatalog.IsModelOfManufacturer(this._deviceModel, "Apple")) {
                    this.CreateDeviceList("Apple");
                    this.tabFirstRun.TabPages.Add(this.tabApple);
                    this.cmbApple.Text = DeviceCatalog.DisplayNameFromModel(this._deviceModel);
                }
                if (DeviceCatalog.IsModelOfManufacturer(this._deviceModel, "HTC")) {
                    this.CreateDeviceList("HTC");
                    this.tabFirstRun.TabPages.Add(this.tabHTC);
                    this.cmbHTC.Text = DeviceCatalog.DisplayNameFromModel(this._deviceModel);
                }
                if (DeviceCatalog.IsModelOfManufacturer(this._deviceModel, "LG")) {
                    this.CreateDeviceList("LG");
                    this.tabFirstRun.TabPages.Add(this.tabLG);
                    this.cmbLG.Text = DeviceCatalog.DisplayNameFromModel(this._deviceModel);
                }
                if (DeviceCatalog.IsModelOfManufacturer(this._deviceModel, "Motorola")) {
                    this.CreateDeviceList("Motorola");
                    this.tabFirstRun.TabPages.Add(this.tabMotorola);
                    this.cmbMotorola.Text = DeviceCatalog.DisplayNameFromModel(this._deviceModel);
                }
                if (DeviceCatalog.IsModelOfManufacturer(this._deviceModel, "Nokia")) {
                    this.CreateDeviceList("Nokia");
                    this.tabFirstRun.TabPages.Add(this.tabNokia);
                    this.cmbNokia.Text = DeviceCatalog.DisplayNameFromModel(this._deviceModel);
                }
                if (DeviceCatalog.IsModelOfManufacturer(this._deviceModel, "Palm")) {
                    this.CreateDeviceList("Palm");
                    this.tabFirstRun.TabPages.Add(this.tabPalm);
                    this.cmbPalm.Text = DeviceCatalog.DisplayNameFromModel(this._deviceModel);
                }
                if (DeviceCatalog.IsModelOfManufacturer(this._deviceModel, "RIM")) {
                    this.CreateDeviceList("RIM");
                    this.tabFirstRun.TabPages.Add(this.tabRim);
                    this.cmbRim.Text = DeviceCatalog.DisplayNameFromModel(this._deviceModel);
                }
                if (DeviceCatalog.IsModelOfManufacturer(this._deviceModel, "Samsung")) {
                    this.CreateDeviceList("Samsung");
                    this.tabFirstRun.TabPages.Add(this.tabSamsung);
                    this.cmbSamsung.Text = DeviceCatalog.DisplayNameFromModel(this._deviceModel);
                }
                if (DeviceCatalog.IsModelOfManufacturer(this._deviceModel, "Sony")) {
                    this.CreateDeviceList("Sony");
                    this.tabFirstRun.TabPages.Add(this.tabSony);
                    this.cmbSony.Text = DeviceCatalog.DisplayNameFromModel(this._deviceModel);
                }
            }
            else {
                this.RestartProgram();
            }
        }

        private void CreateDeviceList(string manufacturer)
        {
            string[] models = DeviceCatalog.ModelsByManufacturer(manufacturer);
            for (int i = 0; i < models.Length; i++) {
                if (manufacturer == "Apple") {
                    this.cmbApple.Items.Add(models[i]);
                }
                if (manufacturer == "HTC") {
                    this.cmbHTC.Items.Add(models[i]);
                }
                if (manufacturer == "LG") {
                    this.cmbLG.Items.Add(models[i]);
                }
                if (manufacturer == "Motorola") {
                    this.cmbMotorola.Items.Add(models[i]);
                }
                if (manufacturer == "Nokia") {
                    this.cmbNokia.Items.Add(models[i]);
                }
                if (manufacturer == "Palm") {
                    this.cmbPalm.Items.Add(models[i]);
                }
                if (manufacturer == "RIM") {
                    this.cmbRim.Items.Add(models[i]);
                }
                if (manufacturer == "Samsung") {
                    this.cmbSamsung.Items.Add(models[i]);
                }
                if (manufacturer == "Sony") {
                    this.cmbSony.Items.Add(models[i]);
                }
            }
        }

        private string getModel(string model, string url)
        {
            string[] parts = url.Split('?');
            if (parts.Length < 2) {
                return model;
            }
            string[] parts2 = parts[1].Split('=');
            if (parts2[0] == "model" && parts2.Length > 1) {
                model = DeviceCatalog.DisplayNameFromLowerModel(parts2[1]);
            }
            return model;
        }

        private void FirstRunFinish(string model)
        {
            string modelId = DeviceCatalog.ModelFromDisplayName(model);
            string defaultProfile = DeviceCatalog.DefaultRingtoneFormat(model);
            this.zalnetraGUI.SaveDevice(_deviceModel, modelId, defaultProfile);
            this.RestartProgram();
        }

        private void RestartProgram()
        {
            this.zalnetraGUI.SetMainFormEnabled(true);
            base.Close();
        }

        private string GetPlatformPath()
        {
            return zalnetraGUI.LowerModelFromModel(this._deviceModel);
        }

        private void CheckForPsp()
        {
            if (this.IsPspPresent()) {
                this.lblPSPDirSearching.Visible = false;
                this.lblPSPDirFound.Visible = true;
                this.lblPSPDirNotFound.Visible = false;
                this.chkPSPDir.Enabled = false;
            }
            else {
                this.lblPSPDirSearching.Visible = false;
                this.lblPSPDirFound.Visible = false;
                this.lblPSPDirNotFound.Visible = true;
            }
        }

        private bool IsPspPresent()
        {
            string dirSavedata = "";
            string dirGame = "";
            string dirMpRootMnv = "";
            string dirMpRootAnv = "";
            string dirVideo = "";
            for (int i = 65; i <= 90; i++) {
                dirSavedata = Convert.ToChar(i) + ":\\PSP\\SAVEDATA";
                dirGame = Convert.ToChar(i) + ":\\PSP\\GAME";
                dirMpRootMnv = Convert.ToChar(i) + ":\\MP_ROOT\\100MNV01";
                dirMpRootAnv = Convert.ToChar(i) + ":\\MP_ROOT\\100ANV01";
                dirVideo = Convert.ToChar(i) + ":\\VIDEO";
                if (System.IO.Directory.Exists(dirSavedata) && System.IO.Directory.Exists(dirGame)) {
                    if (double.Parse(this.cmbPSPFw.Text, CultureInfo.InvariantCulture) < 2.7) {
                        if (!System.IO.Directory.Exists(dirMpRootMnv)) {
                            try {
                                System.IO.Directory.CreateDirectory(dirMpRootMnv);
                            }
                            catch {
                                return false;
                            }
                        }
                        if (!System.IO.Directory.Exists(dirMpRootAnv)) {
                            try {
                                System.IO.Directory.CreateDirectory(dirMpRootAnv);
                            }
                            catch {
                                return false;
                            }
                        }
                    }
                    if (!System.IO.Directory.Exists(dirVideo)) {
                        try {
                            System.IO.Directory.CreateDirectory(dirVideo);
                        }
                        catch {
                            return false;
                        }
                    }
                    this.cmbPSPDir.Text = dirVideo;
                    return true;
                }
            }
            return false;
        }
    }
}
