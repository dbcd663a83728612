/*
 * Lets the user pick a device type and model, then opens the screen for that device. On load, the
 * UI language is chosen from the saved setting and the type list is filled from CihazTuruLayer
 * with localized names. Choosing a type reloads the model list from CihazModelLayer, using an id
 * derived from the selected index. The entry button copies the chosen texts into the static tur
 * and model fields, creates the screen that matches the index and model, shows it and hides this
 * form. Missing choices are marked with errorProvider1, and closing the form asks for confirmation
 * and then ends the process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using EnerjiTakipSistemi.Properties;
using System.Globalization;
using EnerjiTakipSistemi.Lang;

namespace EnerjiTakipSistemi
{
    /// <summary>
    /// Device selection form. The user picks a type and a model, the matching device screen opens,
    /// and this form hides instead of closing.
    /// </summary>
    public class cihaz_giris : Form
    {
        private EnerjiTakipSistemi.Properties.Settings settings = EnerjiTakipSistemi.Properties.Settings.Default;

        /// <summary>
        /// These hold the text of the last type and model chosen. They are set just before the
        /// device screen is created.
        /// </summary>
        public static string model, tur;

        private System.Windows.Forms.GroupBox grpCihaz;
        public System.Windows.Forms.ComboBox cmb_cihaz_turu;
        private System.Windows.Forms.Label lblTur;
        private System.Windows.Forms.Label lblmodell;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lbl_model;
        public System.Windows.Forms.ComboBox cmb_model;
        private System.Windows.Forms.Button btn_giris;
        /// <summary>
        /// Marks cmb_cihaz_turu and cmb_model when a choice is missing; its Clear call removes the
        /// marks from both controls at once.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// Holds errorProvider1, which is created with this container, so Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public cihaz_giris()
        {
            InitializeComponent();

        }


        private void btn_giris_Click(object sender, EventArgs e)
        {

            // Indexes 0, 1 and 2 follow the order in which CihazTuruGetir added items. Each branch
            // needs a model to be selected; otherwise control falls through to the error marking
            // below.
            if (cmb_cihaz_turu.SelectedIndex == 0 && cmb_model.SelectedItem != null)
            {
                tur = cmb_cihaz_turu.Text;
                model = cmb_model.Text;
                // Index 0 is the first type added by CihazTuruGetir, and it opens Admin_Sayfasi
                // whatever model was chosen.
                Admin_Sayfasi eski = new Admin_Sayfasi();
                eski.Show();
                this.Hide();
            }

            else if (cmb_cihaz_turu.SelectedIndex == 1 && cmb_model.SelectedItem != null)
            {
                tur = cmb_cihaz_turu.Text;
                model = cmb_model.Text;
                // Only the "TPM-MT" model gets its own screen; every other model of this type
                // shares TPM_Anasayfa.
                if (model == "TPM-MT")
                {
                    TPM_MT turk = new TPM_MT();
                    this.Hide();
                    turk.Show();
                }
                else
                {
                    TPM_Anasayfa yeni = new TPM_Anasayfa();
                    this.Hide();
                    yeni.Show();
                }
            }

            else if (cmb_cihaz_turu.SelectedIndex == 2 && cmb_model.SelectedItem != null)
            {
               tur = cmb_cihaz_turu.Text;
                model = cmb_model.Text;
                
                // Every model of the third type shares Multi_anasayfa.
                Multi_anasayfa multi = new Multi_anasayfa();
                this.Hide();
                multi.Show();
            }

            // This runs after the branches. If a screen was opened, both selections are set, so
            // nothing is marked here.
            if (cmb_model.Visible)
            {
                // For example, a type is chosen but no model is: the marks are cleared, and then
                // only cmb_model gets the LutfenModelSeciniz message.
                if (cmb_model.SelectedItem == null || cmb_cihaz_turu.SelectedItem == null)
                {
                    // Clearing first removes a mark left by an earlier click on a box that is now
                    // filled, before the remaining empty box is marked again.
                    if (cmb_model.SelectedItem != null) errorProvider1.Clear();
                    if (cmb_cihaz_turu.SelectedItem != null) errorProvider1.Clear();
                    if (cmb_model.SelectedItem == null) errorProvider1.SetError(cmb_model, LangTur.LutfenModelSeciniz);
                    if (cmb_cihaz_turu.SelectedItem == null) errorProvider1.SetError(cmb_cihaz_turu, LangTur.CihazTuruSeciniz);
                }
            }
            else if (!cmb_model.Visible && cmb_cihaz_turu.SelectedItem == null)
            {
                if (cmb_cihaz_turu.SelectedItem != null) errorProvider1.Clear();
                // When the model box is hidden, only the type box is checked.
                if (cmb_cihaz_turu.SelectedItem == null) errorProvider1.SetError(cmb_cihaz_turu, LangTur.CihazTuruSeciniz);
            }




        }

        private void cmb_cihaz_turu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index n maps to id n + 1. With no selection (index -1) the id stays 0 and the list
            // for 0 is loaded.
            int cihaz_id = 0;
            // Clear both lists first so models of the previously chosen type do not remain.
            cmb_model.Items.Clear();
            // The suggestions must be cleared too, because cmb_model autocompletes from this
            // custom source rather than from Items.
            cmb_model.AutoCompleteCustomSource.Clear();
            CihazModelLayer cml = new CihazModelLayer();
            List<CihazModel> liste = null;

            if (cmb_cihaz_turu.SelectedIndex == 0)
            {
                cihaz_id = 1;
            }
            if (cmb_cihaz_turu.SelectedIndex == 1)
            {
                cihaz_id = 2;
            }
            if (cmb_cihaz_turu.SelectedIndex == 2)
            {
                cihaz_id = 3;
            }

            // For example, choosing the third item (index 2) sets cihaz_id to 3, so the models for
            // id 3 are loaded.
            liste = cml.GetModelListbyID(cihaz_id);
            foreach (CihazModel li in liste)
            {
                // Each model text is added both as a selectable item and as an autocomplete
                // suggestion, so the two lists stay in step.
                cmb_model.Items.Add(li.Model);
                cmb_model.AutoCompleteCustomSource.Add(li.Model);
            }
        }

        private void cihaz_giris_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult sonuc = DialogResult.None;
            // Answering No cancels the close. Yes ends the whole process with exit code 0, hidden
            // forms included.
            sonuc = MessageBox.Show(LangTur.ProgramKapaniyor, LangTur.Cikis, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // This handler runs for any close of this form, including the title bar button.
            if (sonuc == DialogResult.No)
            {
                e.Cancel = true;

            }
            else
                Environment.Exit(0);

        }

        /// <summary>
        /// This method only adds a mark and never removes one; marks are cleared in
        /// btn_giris_Click.
        /// </summary>
        private void cmb_model_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_model.SelectedItem == null)
            {
                errorProvider1.SetError(cmb_model, LangTur.LutfenModelSeciniz);
            }
        }

        private void cihaz_giris_Load(object sender, EventArgs e)
        {
            // Must run before CihazTuruGetir, which reads its item texts from LangTur after the
            // culture is set here.
            DiliCevir();
            CihazTuruGetir();



        }

        /// <summary>
        /// Adds one localized item per catalogue type. A name outside the three cases adds no item,
        /// which shifts the indexes that btn_giris_Click and cmb_cihaz_turu_SelectedIndexChanged
        /// rely on.
        /// </summary>
        private void CihazTuruGetir()
        {

            CihazTuruLayer ctl = new CihazTuruLayer();
            List<CihazTuruModel> tur = ctl.GetTurListbyID();
            foreach (CihazTuruModel li in tur)
            {
                // The match is on the exact catalogue text, so a stored name spelled differently
                // adds no item.
                switch (li.CihazTuru)
                {
                    case "Reaktif Röle Kontrol":
                        cmb_cihaz_turu.Items.Add(LangTur.RoleKontrol);
                        break;
                    case "Enerji Analizörü":
                        cmb_cihaz_turu.Items.Add(LangTur.EnerjiAnalizoruKontrol);
                        break;
                    case "Multimetre":
                        cmb_cihaz_turu.Items.Add(LangTur.MultimetreKontrol);
                        break;
                }

                cmb_cihaz_turu.DisplayMember = li.CihazTuru;
                cmb_cihaz_turu.SelectedValue = li.ID;
            }

        }

        private void DiliCevir()
        {
            // Any value of dil other than this one leaves LangTur on its default culture.
            if (Properties.Settings.Default.dil == "İngilizce")
            {

                // Setting LangTur.Culture makes every later LangTur lookup, including those in
                // CihazTuruGetir and the click handler's error messages, return English text.
                LangTur.Culture = new CultureInfo("en-US");

                cmb_model.Text = "Select";

            }
            else
            {

                cmb_model.Text = "Lüfen Seçiniz.";

            }

            // These texts come from LangTur, so they follow the culture chosen above and replace
            // the texts set in InitializeComponent.
            lblTur.Text = LangTur.CihazTuru;

            grpCihaz.Text = LangTur.CihazBilgileri;
            cmb_cihaz_turu.Text = LangTur.LutfenSeciniz;
            cmb_model.Text = LangTur.LutfenSeciniz;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Click, SelectedIndexChanged, FormClosing and Load
        /// handlers. AcceptButton makes Enter act like a click on btn_giris.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cihaz_giris));
            this.grpCihaz = new System.Windows.Forms.GroupBox();
            this.btn_giris = new System.Windows.Forms.Button();
            this.cmb_cihaz_turu = new System.Windows.Forms.ComboBox();
            this.lblTur = new System.Windows.Forms.Label();
            this.lblmodell = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lbl_model = new System.Windows.Forms.Label();
            this.cmb_model = new System.Windows.Forms.ComboBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.grpCihaz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCihaz
            // 
            this.grpCihaz.Controls.Add(this.btn_giris);
            this.grpCihaz.Controls.Add(this.cmb_cihaz_turu);
            this.grpCihaz.Controls.Add(this.lblTur);
            this.grpCihaz.Controls.Add(this.lblmodell);
            this.grpCihaz.Controls.Add(this.label19);
            this.grpCihaz.Controls.Add(this.lbl_model);
            this.grpCihaz.Controls.Add(this.cmb_model);
            this.grpCihaz.Location = new System.Drawing.Point(34, 23);
            this.grpCihaz.Name = "grpCihaz";
            this.grpCihaz.Size = new System.Drawing.Size(323, 168);
            this.grpCihaz.TabIndex = 40;
            this.grpCihaz.TabStop = false;
            this.grpCihaz.Text = "Cihaz Bilgileri";
            // 
            // btn_giris
            // 
            this.btn_giris.BackColor = System.Drawing.SystemColors.Control;
            this.btn_giris.Image = ((System.Drawing.Image)(resources.GetObject("btn_giris.Image")));
            this.btn_giris.Location = new System.Drawing.Point(234, 120);
            this.btn_giris.Name = "btn_giris";
            this.btn_giris.Size = new System.Drawing.Size(72, 42);
            this.btn_giris.TabIndex = 2;
            this.btn_giris.UseVisualStyleBackColor = false;
            this.btn_giris.Click += new System.EventHandler(this.btn_giris_Click);
            // 
            // cmb_cihaz_turu
            // 
            this.cmb_cihaz_turu.AutoCompleteCustomSource.AddRange(new string[] {
            "Röle",
            "Enerji Analizörü"});
            this.cmb_cihaz_turu.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_cihaz_turu.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmb_cihaz_turu.FormattingEnabled = true;
            this.cmb_cihaz_turu.Location = new System.Drawing.Point(150, 33);
            this.cmb_cihaz_turu.Name = "cmb_cihaz_turu";
            this.cmb_cihaz_turu.Size = new System.Drawing.Size(143, 21);
            this.cmb_cihaz_turu.TabIndex = 0;
            this.cmb_cihaz_turu.Text = "Lüfen Seçiniz.";
            this.cmb_cihaz_turu.SelectedIndexChanged += new System.EventHandler(this.cmb_cihaz_turu_SelectedIndexChanged);
            // 
            // lblTur
            // 
            this.lblTur.AutoSize = true;
            this.lblTur.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTur.Location = new System.Drawing.Point(20, 41);
            this.lblTur.Name = "lblTur";
            this.lblTur.Size = new System.Drawing.Size(66, 13);
            this.lblTur.TabIndex = 26;
            this.lblTur.Text = "Cihaz Türü";
            // 
            // lblmodell
            // 
            this.lblmodell.AutoSize = true;
            this.lblmodell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblmodell.Location = new System.Drawing.Point(134, 82);
            this.lblmodell.Name = "lblmodell";
            this.lblmodell.Size = new System.Drawing.Size(10, 13);
            this.lblmodell.TabIndex = 37;
            this.lblmodell.Text = ":";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label19.Location = new System.Drawing.Point(134, 41);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(10, 13);
            this.label19.TabIndex = 34;
            this.label19.Text = ":";
            // 
            // lbl_model
            // 
            this.lbl_model.AutoSize = true;
            this.lbl_model.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_model.Location = new System.Drawing.Point(20, 82);
            this.lbl_model.Name = "lbl_model";
            this.lbl_model.Size = new System.Drawing.Size(41, 13);
            this.lbl_model.TabIndex = 32;
            this.lbl_model.Text = "Model";
            // 
            // cmb_model
            // 
            this.cmb_model.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_model.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmb_model.FormattingEnabled = true;
            this.cmb_model.Location = new System.Drawing.Point(150, 74);
            this.cmb_model.Name = "cmb_model";
            this.cmb_model.Size = new System.Drawing.Size(143, 21);
            this.cmb_model.TabIndex = 1;
            this.cmb_model.Text = "Lütfen Seçiniz.";
            this.cmb_model.SelectedIndexChanged += new System.EventHandler(this.cmb_model_SelectedIndexChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // cihaz_giris
            // 
            this.AcceptButton = this.btn_giris;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 217);
            this.Controls.Add(this.grpCihaz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "cihaz_giris";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cihaz_giris_FormClosing);
            this.Load += new System.EventHandler(this.cihaz_giris_Load);
            this.grpCihaz.ResumeLayout(false);
            this.grpCihaz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
