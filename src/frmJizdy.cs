/*
 * Lists the trips of a shared List<Jizda> in a three-column view and lets the user add, edit or
 * delete them through toolbar buttons. The form edits the list it was given in place and re-sorts
 * it with XMLJizdy.SeradJizdy after each change, so row i of the view shows jizdy[i]. Every change
 * ends in Nacti, which rebuilds all rows and clears the remembered selection, and vybrana carries
 * the selected index from the selection event to the button handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace KnihaJizd
{
    /// <summary>
    /// Summary description for frmJizdy.
    /// </summary>
    public class frmJizdy : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ToolBar toolBar;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ToolBarButton tbPridat;
        private System.Windows.Forms.ToolBarButton tbUpravit;
        private System.Windows.Forms.ToolBarButton tbVymazat;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ToolBarButton toolBarButton1;
        private System.Windows.Forms.ToolBarButton tbZavrit;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The list passed to the constructor, edited in place; Jizdy hands back this same
        /// reference.
        /// </summary>
        private List<Jizda> jizdy;
        
        /// <summary>
        /// Index of the selected row in both the view and jizdy, or -1 for none; Upravit and
        /// Vymazat refuse to act on -1.
        /// </summary>
        private int vybrana = -1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJizdy));
            this.toolBar = new System.Windows.Forms.ToolBar();
            this.tbPridat = new System.Windows.Forms.ToolBarButton();
            this.tbUpravit = new System.Windows.Forms.ToolBarButton();
            this.tbVymazat = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
            this.tbZavrit = new System.Windows.Forms.ToolBarButton();
            this.imageList = new System.Windows.Forms.ImageList();
            this.listView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // toolBar
            // 
            this.toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                    this.tbPridat,
                    this.tbUpravit,
                    this.tbVymazat,
                    this.toolBarButton1,
                    this.tbZavrit});
            this.toolBar.ImageList = this.imageList;
            this.toolBar.Name = "toolBar";
            this.toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
            // 
            // tbPridat
            // 
            this.tbPridat.ImageIndex = 0;
            this.tbPridat.ToolTipText = "Přidat jízdu";
            // 
            // tbUpravit
            // 
            this.tbUpravit.ImageIndex = 1;
            this.tbUpravit.ToolTipText = "Upravit vybranou jízdu";
            // 
            // tbVymazat
            // 
            this.tbVymazat.ImageIndex = 2;
            this.tbVymazat.ToolTipText = "Vymazat vybranou jízdu";
            // 
            // toolBarButton1
            // 
            this.toolBarButton1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // tbZavrit
            // 
            this.tbZavrit.ImageIndex = 3;
            this.tbZavrit.ToolTipText = "Zavřít seznam jízd";
            // 
            // imageList
            // 
            this.imageList.Images.Clear();
            this.imageList.Images.AddRange(new System.Drawing.Image[] {
                    ((System.Drawing.Image)(resources.GetObject("resource"))),
                    ((System.Drawing.Image)(resources.GetObject("resource1"))),
                    ((System.Drawing.Image)(resources.GetObject("resource2"))),
                    ((System.Drawing.Image)(resources.GetObject("resource3")))});
            // 
            // listView
            // 
            this.listView.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                    this.columnHeader1,
                    this.columnHeader2,
                    this.columnHeader3});
            this.listView.FullRowSelect = true;
            this.listView.Location = new System.Drawing.Point(0, 0);
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(240, 268);
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            this.listView.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.Top;
            this.listView.TabIndex = 1;
            // Set after Anchor, which clears it: the list fills the form below the toolbar.
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Datum";
            this.columnHeader1.Width = 75;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Odkud";
            this.columnHeader2.Width = 81;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Kam";
            this.columnHeader3.Width = 81;
            // 
            // frmJizdy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.listView);
            this.Controls.Add(this.toolBar);
            this.Name = "frmJizdy";
            this.Text = "Jízdy";
            this.ResumeLayout(false);
        }
        #endregion

        public frmJizdy(List<Jizda> jizdy)
        {
            InitializeComponent();
            this.jizdy = jizdy;
            Nacti();            
        }


        private void Nacti()
        {
            // Rows are added in list order, which keeps each row index equal to its trip's list
            // index.
            listView.Items.Clear();
            foreach (Jizda jizda in jizdy)
            {
                listView.Items.Add(new ListViewItem(new string[] { jizda.Datum.ToShortDateString(), jizda.jizdaOdkud, jizda.jizdaKam }));
            }
            // The refreshed list has no row selected.
            vybrana = -1;
        }

        private void Pridat()
        {
            frmJizdyEdit fr;
            // The list is sorted, so its last trip is the latest, and the new one is pre-filled
            // with that trip's end reading and destination; an empty list opens a blank dialog.
            if (jizdy.Count > 0) fr = new frmJizdyEdit(jizdy[jizdy.Count - 1].stavKoncovy, jizdy[jizdy.Count - 1].jizdaKam);
            else fr = new frmJizdyEdit();

            fr.ShowDialog();
            // A null Jizda from the dialog leaves the list and the view unchanged.
            if (fr.Jizda != null)
            {
                jizdy.Add(fr.Jizda);
                jizdy.Sort(XMLJizdy.SeradJizdy);
                Nacti();
            }
        }
        private void Upravit()
        {
            if (vybrana < 0)
            {
                MessageBox.Show("Není vybrána žádná jízda!", "Chyba");
                return;
            }
            
            // An ArgumentOutOfRangeException from indexing the list with vybrana is reported as no
            // selection.
            try
            {
                frmJizdyEdit fr = new frmJizdyEdit(jizdy[vybrana]);
                fr.ShowDialog();

                // The old entry is removed and the dialog's result added, and the re-sort then
                // moves it to its date position, which may be a different index.
                jizdy.RemoveAt(vybrana);
                jizdy.Add(fr.Jizda);
                jizdy.Sort(XMLJizdy.SeradJizdy);
                Nacti();
            }
            catch (ArgumentOutOfRangeException)
            {
                MessageBox.Show("Není vybrána žádná jízda!", "Chyba");
            }
        }
        private void Vymazat()
        {
            if (vybrana < 0)
            {
                MessageBox.Show("Není vybrána žádná jízda!", "Chyba");
                return;
            }

            // Button2 makes No the default answer, so pressing Enter does not delete.
            if (MessageBox.Show("Opravdu vymazat zvolenou jízdu?", "Otázka",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {

                try
                {
                    jizdy.RemoveAt(vybrana);
                    jizdy.Sort(XMLJizdy.SeradJizdy);
                    Nacti();
                }
                catch (ArgumentOutOfRangeException)
                {
                    MessageBox.Show("Není vybrána žádná jízda!", "Chyba");
                }
            }
        }
		/// <summary>
		/// Zavře formulář.
		/// </summary>
        private void Zavrit()
        {
            this.Close();
        }

        public List<Jizda> Jizdy
        {
            get { return jizdy; }   
        }

        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the selected row, or -1 when no row is selected; Nacti() resets it when the
            // list is refreshed.
            vybrana = listView.SelectedIndices.Count > 0 ? listView.SelectedIndices[0] : -1;
        }

        private void toolBar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            // Buttons are told apart by the image index set in InitializeComponent, 0 to 3; the
            // separator matches no case.
            switch (e.Button.ImageIndex)
            {
                case 0: //přidat    
                    Pridat();
                    break;
                case 1: //upravit
                    Upravit();                        
                    break;
                case 2: //vymazat
                    Vymazat();                        
                    break;
                case 3: //zavřít
                        Zavrit();
                        break;
            }
        }
    }
}
