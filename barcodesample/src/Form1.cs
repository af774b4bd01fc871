/*
 * A Windows Forms demo that gathers barcode settings from text boxes and combo boxes, copies them
 * onto an embedded barcode control, and then saves, prints, previews or copies that control's
 * Picture. Settings move only one way: button_Createbarcode_Click reads the fields and sets the
 * control's properties, and nothing reads the properties back into the fields. The save, print,
 * preview and clipboard handlers each read easeWinControl1.Picture when they run, so they output
 * the settings from the last Create click, or the designer values before any click. Print and
 * preview share printDocument1 and its single PrintPage handler. Errors from parsing, saving and
 * printing are shown in a message box, and the form stays open.
 */
using System;

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;


namespace barcodesample
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shown by the preview button once printDocument1 has been attached as its Document.
		/// </summary>
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		/// <summary>
		/// Used by both the print and preview buttons, which each set its DocumentName and
		/// PrintPage handler before use.
		/// </summary>
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.Button button_save;
		private System.Windows.Forms.Button button_printpreview;
		private System.Windows.Forms.Button button_print;
		private System.Windows.Forms.Button button_copytoclipboard;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button button_Createbarcode;
		private System.Windows.Forms.Label label_Symbology;
		private System.Windows.Forms.Label label_Text;
		private System.Windows.Forms.Label label_Imageheight;
		private System.Windows.Forms.Label label_Imagewidth;
		private System.Windows.Forms.Label label_Barheight;
		private System.Windows.Forms.Label label_Narrowbarwidth;
		private System.Windows.Forms.Label label_Forecolor;
		private System.Windows.Forms.Label label_Fontname;
		private System.Windows.Forms.Label label_Fontsize;
		private System.Windows.Forms.Label label_Topcomment;
		private System.Windows.Forms.Label label_Topcommentleftmargin;
		private System.Windows.Forms.Label label_Topcommenttopmargin;
		private System.Windows.Forms.Label label_Barratio;
		private System.Windows.Forms.Label label_Bartopmargin;
		private System.Windows.Forms.Label label_Barleftmargin;
		private System.Windows.Forms.Label label_Textmargin;
		private System.Windows.Forms.Label Label_Showhrtext;
		private System.Windows.Forms.Label label_Addcheckdigit;
		private System.Windows.Forms.Label label_Addcheckdigittotext;
		private System.Windows.Forms.Label label_Rotation;
		/// <summary>
		/// Its SelectedIndex, not its text, picks the image format in button_save_Click.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox_Format;
		/// <summary>
		/// Its SelectedIndex is mapped by position to a SoltaLor.Symbology value in
		/// button_Createbarcode_Click.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox_Symbology;
		private System.Windows.Forms.TextBox textBox_Text;
		private System.Windows.Forms.TextBox textBox_Height;
		private System.Windows.Forms.TextBox textBox_Barheight;
		private System.Windows.Forms.TextBox textBox_Narrowbarwidth;
		private System.Windows.Forms.TextBox textBox_Width;
		private System.Windows.Forms.ComboBox comboBox_Showtext;
		private System.Windows.Forms.ComboBox comboBox_Addcheckdigit;
		private System.Windows.Forms.ComboBox comboBox_Addcheckdigittotext;
		private System.Windows.Forms.ComboBox comboBox_Rotation;
		private System.Windows.Forms.TextBox textBox_Ratio;
		private System.Windows.Forms.TextBox textBox_Topcomment;
		private System.Windows.Forms.ComboBox comboBox_Forecolor;
		private System.Windows.Forms.ComboBox comboBox_Fontname;
		private System.Windows.Forms.TextBox textBox_Topcommentleftmargin;
		private System.Windows.Forms.TextBox textBox_Topcommenttopmargin;
		private System.Windows.Forms.TextBox textBox_Topmargin;
		private System.Windows.Forms.TextBox textBox_Leftmargin;
		private System.Windows.Forms.TextBox textBox_Textmargin;
		private System.Windows.Forms.TextBox textBox_Fontsize;
		private System.Windows.Forms.Label label_Backcolor;
		private System.Windows.Forms.ComboBox comboBox_Backcolor;
		private System.Windows.Forms.Label label_Resolution;
		private System.Windows.Forms.TextBox textBox_Resolution;
        private GroupBox groupBox2;
        /// <summary>
        /// Passed unchanged to Picture.Save as the output file name.
        /// </summary>
        private TextBox textBox_Path;
        /// <summary>
        /// Holds every barcode setting, and its Picture property is the image that saving,
        /// printing, preview and the clipboard all use.
        /// </summary>
        private SoltaLor.EaseWinControl easeWinControl1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The barcode control starts with its own designer values, which are not all the same as
		/// the fields' defaults. For example, NarrowBarWidth is 10 on the control but the text box
		/// shows 13. The displayed barcode can differ from the fields until Create is clicked.
		/// </summary>
		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose, not when called from a
			// finalizer. base.Dispose still runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.button_save = new System.Windows.Forms.Button();
            this.button_printpreview = new System.Windows.Forms.Button();
            this.button_print = new System.Windows.Forms.Button();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.button_copytoclipboard = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_Resolution = new System.Windows.Forms.TextBox();
            this.label_Resolution = new System.Windows.Forms.Label();
            this.comboBox_Backcolor = new System.Windows.Forms.ComboBox();
            this.label_Backcolor = new System.Windows.Forms.Label();
            this.textBox_Fontsize = new System.Windows.Forms.TextBox();
            this.textBox_Width = new System.Windows.Forms.TextBox();
            this.textBox_Textmargin = new System.Windows.Forms.TextBox();
            this.textBox_Leftmargin = new System.Windows.Forms.TextBox();
            this.textBox_Topmargin = new System.Windows.Forms.TextBox();
            this.textBox_Topcommenttopmargin = new System.Windows.Forms.TextBox();
            this.textBox_Topcommentleftmargin = new System.Windows.Forms.TextBox();
            this.comboBox_Fontname = new System.Windows.Forms.ComboBox();
            this.comboBox_Forecolor = new System.Windows.Forms.ComboBox();
            this.textBox_Topcomment = new System.Windows.Forms.TextBox();
            this.textBox_Ratio = new System.Windows.Forms.TextBox();
            this.textBox_Narrowbarwidth = new System.Windows.Forms.TextBox();
            this.textBox_Barheight = new System.Windows.Forms.TextBox();
            this.textBox_Height = new System.Windows.Forms.TextBox();
            this.textBox_Text = new System.Windows.Forms.TextBox();
            this.comboBox_Rotation = new System.Windows.Forms.ComboBox();
            this.comboBox_Addcheckdigittotext = new System.Windows.Forms.ComboBox();
            this.comboBox_Addcheckdigit = new System.Windows.Forms.ComboBox();
            this.comboBox_Showtext = new System.Windows.Forms.ComboBox();
            this.comboBox_Symbology = new System.Windows.Forms.ComboBox();
            this.label_Rotation = new System.Windows.Forms.Label();
            this.label_Addcheckdigittotext = new System.Windows.Forms.Label();
            this.label_Addcheckdigit = new System.Windows.Forms.Label();
            this.Label_Showhrtext = new System.Windows.Forms.Label();
            this.label_Textmargin = new System.Windows.Forms.Label();
            this.label_Barleftmargin = new System.Windows.Forms.Label();
            this.label_Bartopmargin = new System.Windows.Forms.Label();
            this.label_Barratio = new System.Windows.Forms.Label();
            this.label_Topcommenttopmargin = new System.Windows.Forms.Label();
            this.label_Topcommentleftmargin = new System.Windows.Forms.Label();
            this.label_Topcomment = new System.Windows.Forms.Label();
            this.label_Fontsize = new System.Windows.Forms.Label();
            this.label_Fontname = new System.Windows.Forms.Label();
            this.label_Forecolor = new System.Windows.Forms.Label();
            this.label_Narrowbarwidth = new System.Windows.Forms.Label();
            this.label_Barheight = new System.Windows.Forms.Label();
            this.label_Imagewidth = new System.Windows.Forms.Label();
            this.label_Imageheight = new System.Windows.Forms.Label();
            this.label_Text = new System.Windows.Forms.Label();
            this.label_Symbology = new System.Windows.Forms.Label();
            this.button_Createbarcode = new System.Windows.Forms.Button();
            this.textBox_Path = new System.Windows.Forms.TextBox();
            this.comboBox_Format = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.easeWinControl1 = new SoltaLor.EaseWinControl();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(371, 257);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(120, 34);
            this.button_save.TabIndex = 1;
            this.button_save.Text = "Save";
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_printpreview
            // 
            this.button_printpreview.Location = new System.Drawing.Point(538, 257);
            this.button_printpreview.Name = "button_printpreview";
            this.button_printpreview.Size = new System.Drawing.Size(140, 34);
            this.button_printpreview.TabIndex = 2;
            this.button_printpreview.Text = "PrintPreview";
            this.button_printpreview.Click += new System.EventHandler(this.button_printpreview_Click);
            // 
            // button_print
            // 
            this.button_print.Location = new System.Drawing.Point(730, 257);
            this.button_print.Name = "button_print";
            this.button_print.Size = new System.Drawing.Size(120, 34);
            this.button_print.TabIndex = 3;
            this.button_print.Text = "Print";
            this.button_print.Click += new System.EventHandler(this.button_print_Click);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // button_copytoclipboard
            // 
            this.button_copytoclipboard.Location = new System.Drawing.Point(896, 257);
            this.button_copytoclipboard.Name = "button_copytoclipboard";
            this.button_copytoclipboard.Size = new System.Drawing.Size(192, 34);
            this.button_copytoclipboard.TabIndex = 5;
            this.button_copytoclipboard.Text = "Copy to Clipboard";
            this.button_copytoclipboard.Click += new System.EventHandler(this.button_copytoclipboard_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.groupBox1.Controls.Add(this.textBox_Resolution);
            this.groupBox1.Controls.Add(this.label_Resolution);
            this.groupBox1.Controls.Add(this.comboBox_Backcolor);
            this.groupBox1.Controls.Add(this.label_Backcolor);
            this.groupBox1.Controls.Add(this.textBox_Fontsize);
            this.groupBox1.Controls.Add(this.textBox_Width);
            this.groupBox1.Controls.Add(this.textBox_Textmargin);
            this.groupBox1.Controls.Add(this.textBox_Leftmargin);
            this.groupBox1.Controls.Add(this.textBox_Topmargin);
            this.groupBox1.Controls.Add(this.textBox_Topcommenttopmargin);
            this.groupBox1.Controls.Add(this.textBox_Topcommentleftmargin);
            this.groupBox1.Controls.Add(this.comboBox_Fontname);
            this.groupBox1.Controls.Add(this.comboBox_Forecolor);
            this.groupBox1.Controls.Add(this.textBox_Topcomment);
            this.groupBox1.Controls.Add(this.textBox_Ratio);
            this.groupBox1.Controls.Add(this.textBox_Narrowbarwidth);
            this.groupBox1.Controls.Add(this.textBox_Barheight);
            this.groupBox1.Controls.Add(this.textBox_Height);
            this.groupBox1.Controls.Add(this.textBox_Text);
            this.groupBox1.Controls.Add(this.comboBox_Rotation);
            this.groupBox1.Controls.Add(this.comboBox_Addcheckdigittotext);
            this.groupBox1.Controls.Add(this.comboBox_Addcheckdigit);
            this.groupBox1.Controls.Add(this.comboBox_Showtext);
            this.groupBox1.Controls.Add(this.comboBox_Symbology);
            this.groupBox1.Controls.Add(this.label_Rotation);
            this.groupBox1.Controls.Add(this.label_Addcheckdigittotext);
            this.groupBox1.Controls.Add(this.label_Addcheckdigit);
            this.groupBox1.Controls.Add(this.Label_Showhrtext);
            this.groupBox1.Controls.Add(this.label_Textmargin);
            this.groupBox1.Controls.Add(this.label_Barleftmargin);
            this.groupBox1.Controls.Add(this.label_Bartopmargin);
            this.groupBox1.Controls.Add(this.label_Barratio);
            this.groupBox1.Controls.Add(this.label_Topcommenttopmargin);
            this.groupBox1.Controls.Add(this.label_Topcommentleftmargin);
            this.groupBox1.Controls.Add(this.label_Topcomment);
            this.groupBox1.Controls.Add(this.label_Fontsize);
            this.groupBox1.Controls.Add(this.label_Fontname);
            this.groupBox1.Controls.Add(this.label_Forecolor);
            this.groupBox1.Controls.Add(this.label_Narrowbarwidth);
            this.groupBox1.Controls.Add(this.label_Barheight);
            this.groupBox1.Controls.Add(this.label_Imagewidth);
            this.groupBox1.Controls.Add(this.label_Imageheight);
            this.groupBox1.Controls.Add(this.label_Text);
            this.groupBox1.Controls.Add(this.label_Symbology);
            this.groupBox1.Controls.Add(this.button_Createbarcode);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.groupBox1.Location = new System.Drawing.Point(64, 292);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1088, 562);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Barcode    Property ";
            // 
            // textBox_Resolution
            // 
            this.textBox_Resolution.Location = new System.Drawing.Point(832, 468);
            this.textBox_Resolution.Name = "textBox_Resolution";
            this.textBox_Resolution.Size = new System.Drawing.Size(192, 26);
            this.textBox_Resolution.TabIndex = 45;
            this.textBox_Resolution.Text = "300";
            // 
            // label_Resolution
            // 
            this.label_Resolution.Location = new System.Drawing.Point(563, 468);
            this.label_Resolution.Name = "label_Resolution";
            this.label_Resolution.Size = new System.Drawing.Size(179, 23);
            this.label_Resolution.TabIndex = 44;
            this.label_Resolution.Text = "ResolutionDPI";
            // 
            // comboBox_Backcolor
            // 
            this.comboBox_Backcolor.Items.AddRange(new object[] {
            "White",
            "Blue",
            "Yellow",
            "Red",
            "Gray",
            "Green"});
            this.comboBox_Backcolor.Location = new System.Drawing.Point(218, 339);
            this.comboBox_Backcolor.Name = "comboBox_Backcolor";
            this.comboBox_Backcolor.Size = new System.Drawing.Size(192, 28);
            this.comboBox_Backcolor.TabIndex = 43;
            this.comboBox_Backcolor.Text = "White";
            // 
            // label_Backcolor
            // 
            this.label_Backcolor.Location = new System.Drawing.Point(11, 349);
            this.label_Backcolor.Name = "label_Backcolor";
            this.label_Backcolor.Size = new System.Drawing.Size(115, 24);
            this.label_Backcolor.TabIndex = 42;
            this.label_Backcolor.Text = "Back Color";
            // 
            // textBox_Fontsize
            // 
            this.textBox_Fontsize.Location = new System.Drawing.Point(218, 427);
            this.textBox_Fontsize.Name = "textBox_Fontsize";
            this.textBox_Fontsize.Size = new System.Drawing.Size(192, 26);
            this.textBox_Fontsize.TabIndex = 41;
            this.textBox_Fontsize.Text = "10";
            // 
            // textBox_Width
            // 
            this.textBox_Width.Location = new System.Drawing.Point(218, 164);
            this.textBox_Width.Name = "textBox_Width";
            this.textBox_Width.Size = new System.Drawing.Size(192, 26);
            this.textBox_Width.TabIndex = 40;
            this.textBox_Width.Text = "240";
            // 
            // textBox_Textmargin
            // 
            this.textBox_Textmargin.Location = new System.Drawing.Point(832, 234);
            this.textBox_Textmargin.Name = "textBox_Textmargin";
            this.textBox_Textmargin.Size = new System.Drawing.Size(192, 26);
            this.textBox_Textmargin.TabIndex = 39;
            this.textBox_Textmargin.Text = "0";
            // 
            // textBox_Leftmargin
            // 
            this.textBox_Leftmargin.Location = new System.Drawing.Point(832, 196);
            this.textBox_Leftmargin.Name = "textBox_Leftmargin";
            this.textBox_Leftmargin.Size = new System.Drawing.Size(192, 26);
            this.textBox_Leftmargin.TabIndex = 38;
            this.textBox_Leftmargin.Text = "200";
            // 
            // textBox_Topmargin
            // 
            this.textBox_Topmargin.Location = new System.Drawing.Point(832, 159);
            this.textBox_Topmargin.Name = "textBox_Topmargin";
            this.textBox_Topmargin.Size = new System.Drawing.Size(192, 26);
            this.textBox_Topmargin.TabIndex = 37;
            this.textBox_Topmargin.Text = "200";
            // 
            // textBox_Topcommenttopmargin
            // 
            this.textBox_Topcommenttopmargin.Location = new System.Drawing.Point(832, 117);
            this.textBox_Topcommenttopmargin.Name = "textBox_Topcommenttopmargin";
            this.textBox_Topcommenttopmargin.Size = new System.Drawing.Size(192, 26);
            this.textBox_Topcommenttopmargin.TabIndex = 36;
            this.textBox_Topcommenttopmargin.Text = "0";
            // 
            // textBox_Topcommentleftmargin
            // 
            this.textBox_Topcommentleftmargin.Location = new System.Drawing.Point(832, 79);
            this.textBox_Topcommentleftmargin.Name = "textBox_Topcommentleftmargin";
            this.textBox_Topcommentleftmargin.Size = new System.Drawing.Size(192, 26);
            this.textBox_Topcommentleftmargin.TabIndex = 35;
            this.textBox_Topcommentleftmargin.Text = "0";
            // 
            // comboBox_Fontname
            // 
            this.comboBox_Fontname.Items.AddRange(new object[] {
            "Times New Roman",
            "Arial, Helvetica, sans-serif",
            "Arial",
            "Verdana"});
            this.comboBox_Fontname.Location = new System.Drawing.Point(218, 386);
            this.comboBox_Fontname.Name = "comboBox_Fontname";
            this.comboBox_Fontname.Size = new System.Drawing.Size(192, 28);
            this.comboBox_Fontname.TabIndex = 33;
            this.comboBox_Fontname.Text = "Times New Roman";
            // 
            // comboBox_Forecolor
            // 
            this.comboBox_Forecolor.Items.AddRange(new object[] {
            "White",
            "Blue",
            "Yellow",
            "Red",
            "Gray",
            "Green"});
            this.comboBox_Forecolor.Location = new System.Drawing.Point(218, 300);
            this.comboBox_Forecolor.Name = "comboBox_Forecolor";
            this.comboBox_Forecolor.Size = new System.Drawing.Size(192, 28);
            this.comboBox_Forecolor.TabIndex = 32;
            this.comboBox_Forecolor.Text = "Black";
            // 
            // textBox_Topcomment
            // 
            this.textBox_Topcomment.Location = new System.Drawing.Point(832, 35);
            this.textBox_Topcomment.Name = "textBox_Topcomment";
            this.textBox_Topcomment.Size = new System.Drawing.Size(192, 26);
            this.textBox_Topcomment.TabIndex = 31;
            this.textBox_Topcomment.Text = ".NET Control Demo";
            // 
            // textBox_Ratio
            // 
            this.textBox_Ratio.Location = new System.Drawing.Point(218, 465);
            this.textBox_Ratio.Name = "textBox_Ratio";
            this.textBox_Ratio.Size = new System.Drawing.Size(192, 26);
            this.textBox_Ratio.TabIndex = 30;
            this.textBox_Ratio.Text = "3";
            // 
            // textBox_Narrowbarwidth
            // 
            this.textBox_Narrowbarwidth.Location = new System.Drawing.Point(218, 257);
            this.textBox_Narrowbarwidth.Name = "textBox_Narrowbarwidth";
            this.textBox_Narrowbarwidth.Size = new System.Drawing.Size(192, 26);
            this.textBox_Narrowbarwidth.TabIndex = 29;
            this.textBox_Narrowbarwidth.Text = "13";
            // 
            // textBox_Barheight
            // 
            this.textBox_Barheight.Location = new System.Drawing.Point(218, 210);
            this.textBox_Barheight.Name = "textBox_Barheight";
            this.textBox_Barheight.Size = new System.Drawing.Size(192, 26);
            this.textBox_Barheight.TabIndex = 28;
            this.textBox_Barheight.Text = "1000";
            // 
            // textBox_Height
            // 
            this.textBox_Height.Location = new System.Drawing.Point(218, 117);
            this.textBox_Height.Name = "textBox_Height";
            this.textBox_Height.Size = new System.Drawing.Size(192, 26);
            this.textBox_Height.TabIndex = 27;
            this.textBox_Height.Text = "150";
            // 
            // textBox_Text
            // 
            this.textBox_Text.Location = new System.Drawing.Point(218, 63);
            this.textBox_Text.Name = "textBox_Text";
            this.textBox_Text.Size = new System.Drawing.Size(192, 26);
            this.textBox_Text.TabIndex = 26;
            this.textBox_Text.Text = "123456789";
            // 
            // comboBox_Rotation
            // 
            this.comboBox_Rotation.Items.AddRange(new object[] {
            "Zero_Degree",
            "90_Degree",
            "180_Degree",
            "270_Degree"});
            this.comboBox_Rotation.Location = new System.Drawing.Point(832, 421);
            this.comboBox_Rotation.Name = "comboBox_Rotation";
            this.comboBox_Rotation.Size = new System.Drawing.Size(194, 28);
            this.comboBox_Rotation.TabIndex = 25;
            this.comboBox_Rotation.Text = "Zero_Degree";
            // 
            // comboBox_Addcheckdigittotext
            // 
            this.comboBox_Addcheckdigittotext.Items.AddRange(new object[] {
            "True",
            "False"});
            this.comboBox_Addcheckdigittotext.Location = new System.Drawing.Point(832, 374);
            this.comboBox_Addcheckdigittotext.Name = "comboBox_Addcheckdigittotext";
            this.comboBox_Addcheckdigittotext.Size = new System.Drawing.Size(194, 28);
            this.comboBox_Addcheckdigittotext.TabIndex = 24;
            this.comboBox_Addcheckdigittotext.Text = "True";
            // 
            // comboBox_Addcheckdigit
            // 
            this.comboBox_Addcheckdigit.Items.AddRange(new object[] {
            "True",
            "False"});
            this.comboBox_Addcheckdigit.Location = new System.Drawing.Point(832, 327);
            this.comboBox_Addcheckdigit.Name = "comboBox_Addcheckdigit";
            this.comboBox_Addcheckdigit.Size = new System.Drawing.Size(194, 28);
            this.comboBox_Addcheckdigit.TabIndex = 23;
            this.comboBox_Addcheckdigit.Text = "True";
            // 
            // comboBox_Showtext
            // 
            this.comboBox_Showtext.Items.AddRange(new object[] {
            "True",
            "False"});
            this.comboBox_Showtext.Location = new System.Drawing.Point(832, 281);
            this.comboBox_Showtext.Name = "comboBox_Showtext";
            this.comboBox_Showtext.Size = new System.Drawing.Size(194, 28);
            this.comboBox_Showtext.TabIndex = 22;
            this.comboBox_Showtext.Text = "True";
            // 
            // comboBox_Symbology
            // 
            this.comboBox_Symbology.Items.AddRange(new object[] {
            "Code 39",
            "Code 39 FULL ASCII",
            "Code 93",
            "UPC-A",
            "EAN 13",
            "EAN 8",
            "UPC-E",
            "BOOKLAND",
            "CODE 128",
            "UCC/EAN 128",
            "INDUSTRIAL 2 OF 5",
            "INTERLEAVED 2 OF 5",
            "CODE  11",
            "CODABAR",
            "MSI-PLESSEY",
            "Postnet",
            "PDF417",
            "DataMatrix"});
            this.comboBox_Symbology.Location = new System.Drawing.Point(218, 23);
            this.comboBox_Symbology.Name = "comboBox_Symbology";
            this.comboBox_Symbology.Size = new System.Drawing.Size(193, 28);
            this.comboBox_Symbology.TabIndex = 21;
            this.comboBox_Symbology.Text = "DataMatrix";
            // 
            // label_Rotation
            // 
            this.label_Rotation.Location = new System.Drawing.Point(563, 433);
            this.label_Rotation.Name = "label_Rotation";
            this.label_Rotation.Size = new System.Drawing.Size(160, 23);
            this.label_Rotation.TabIndex = 20;
            this.label_Rotation.Text = "Rotation";
            // 
            // label_Addcheckdigittotext
            // 
            this.label_Addcheckdigittotext.Location = new System.Drawing.Point(563, 386);
            this.label_Addcheckdigittotext.Name = "label_Addcheckdigittotext";
            this.label_Addcheckdigittotext.Size = new System.Drawing.Size(256, 23);
            this.label_Addcheckdigittotext.TabIndex = 19;
            this.label_Addcheckdigittotext.Text = "Add Check Digit To HR Text";
            // 
            // label_Addcheckdigit
            // 
            this.label_Addcheckdigit.Location = new System.Drawing.Point(563, 339);
            this.label_Addcheckdigit.Name = "label_Addcheckdigit";
            this.label_Addcheckdigit.Size = new System.Drawing.Size(160, 23);
            this.label_Addcheckdigit.TabIndex = 18;
            this.label_Addcheckdigit.Text = "Add Check Digit";
            // 
            // Label_Showhrtext
            // 
            this.Label_Showhrtext.Location = new System.Drawing.Point(563, 292);
            this.Label_Showhrtext.Name = "Label_Showhrtext";
            this.Label_Showhrtext.Size = new System.Drawing.Size(160, 24);
            this.Label_Showhrtext.TabIndex = 17;
            this.Label_Showhrtext.Text = "Show HR Text";
            // 
            // label_Textmargin
            // 
            this.label_Textmargin.Location = new System.Drawing.Point(563, 246);
            this.label_Textmargin.Name = "label_Textmargin";
            this.label_Textmargin.Size = new System.Drawing.Size(205, 23);
            this.label_Textmargin.TabIndex = 16;
            this.label_Textmargin.Text = "HR Text Margin";
            // 
            // label_Barleftmargin
            // 
            this.label_Barleftmargin.Location = new System.Drawing.Point(563, 203);
            this.label_Barleftmargin.Name = "label_Barleftmargin";
            this.label_Barleftmargin.Size = new System.Drawing.Size(218, 19);
            this.label_Barleftmargin.TabIndex = 15;
            this.label_Barleftmargin.Text = "Barcode Left Margin";
            // 
            // label_Bartopmargin
            // 
            this.label_Bartopmargin.Location = new System.Drawing.Point(563, 164);
            this.label_Bartopmargin.Name = "label_Bartopmargin";
            this.label_Bartopmargin.Size = new System.Drawing.Size(218, 23);
            this.label_Bartopmargin.TabIndex = 14;
            this.label_Bartopmargin.Text = "Barcode Top Margin";
            // 
            // label_Barratio
            // 
            this.label_Barratio.Location = new System.Drawing.Point(18, 468);
            this.label_Barratio.Name = "label_Barratio";
            this.label_Barratio.Size = new System.Drawing.Size(160, 20);
            this.label_Barratio.TabIndex = 13;
            this.label_Barratio.Text = "Bar Ratio";
            // 
            // label_Topcommenttopmargin
            // 
            this.label_Topcommenttopmargin.Location = new System.Drawing.Point(563, 121);
            this.label_Topcommenttopmargin.Name = "label_Topcommenttopmargin";
            this.label_Topcommenttopmargin.Size = new System.Drawing.Size(269, 24);
            this.label_Topcommenttopmargin.TabIndex = 12;
            this.label_Topcommenttopmargin.Text = "Topcomment Top Margin";
            // 
            // label_Topcommentleftmargin
            // 
            this.label_Topcommentleftmargin.Location = new System.Drawing.Point(563, 80);
            this.label_Topcommentleftmargin.Name = "label_Topcommentleftmargin";
            this.label_Topcommentleftmargin.Size = new System.Drawing.Size(256, 24);
            this.label_Topcommentleftmargin.TabIndex = 11;
            this.label_Topcommentleftmargin.Text = "Topcomment Left Margin";
            // 
            // label_Topcomment
            // 
            this.label_Topcomment.Location = new System.Drawing.Point(565, 35);
            this.label_Topcomment.Name = "label_Topcomment";
            this.label_Topcomment.Size = new System.Drawing.Size(160, 23);
            this.label_Topcomment.TabIndex = 10;
            this.label_Topcomment.Text = "Top Comment";
            // 
            // label_Fontsize
            // 
            this.label_Fontsize.Location = new System.Drawing.Point(13, 425);
            this.label_Fontsize.Name = "label_Fontsize";
            this.label_Fontsize.Size = new System.Drawing.Size(160, 24);
            this.label_Fontsize.TabIndex = 9;
            this.label_Fontsize.Text = "Font Size";
            // 
            // label_Fontname
            // 
            this.label_Fontname.Location = new System.Drawing.Point(13, 390);
            this.label_Fontname.Name = "label_Fontname";
            this.label_Fontname.Size = new System.Drawing.Size(160, 22);
            this.label_Fontname.TabIndex = 8;
            this.label_Fontname.Text = "Font Name";
            // 
            // label_Forecolor
            // 
            this.label_Forecolor.Location = new System.Drawing.Point(13, 303);
            this.label_Forecolor.Name = "label_Forecolor";
            this.label_Forecolor.Size = new System.Drawing.Size(160, 23);
            this.label_Forecolor.TabIndex = 7;
            this.label_Forecolor.Text = "Fore Color";
            // 
            // label_Narrowbarwidth
            // 
            this.label_Narrowbarwidth.Location = new System.Drawing.Point(13, 257);
            this.label_Narrowbarwidth.Name = "label_Narrowbarwidth";
            this.label_Narrowbarwidth.Size = new System.Drawing.Size(192, 24);
            this.label_Narrowbarwidth.TabIndex = 6;
            this.label_Narrowbarwidth.Text = "Narrow Bar Width";
            // 
            // label_Barheight
            // 
            this.label_Barheight.Location = new System.Drawing.Point(13, 212);
            this.label_Barheight.Name = "label_Barheight";
            this.label_Barheight.Size = new System.Drawing.Size(179, 23);
            this.label_Barheight.TabIndex = 5;
            this.label_Barheight.Text = "Barcode Height";
            // 
            // label_Imagewidth
            // 
            this.label_Imagewidth.Location = new System.Drawing.Point(13, 164);
            this.label_Imagewidth.Name = "label_Imagewidth";
            this.label_Imagewidth.Size = new System.Drawing.Size(160, 23);
            this.label_Imagewidth.TabIndex = 4;
            this.label_Imagewidth.Text = "Image Width(Pixel)";
            // 
            // label_Imageheight
            // 
            this.label_Imageheight.Location = new System.Drawing.Point(13, 117);
            this.label_Imageheight.Name = "label_Imageheight";
            this.label_Imageheight.Size = new System.Drawing.Size(166, 23);
            this.label_Imageheight.TabIndex = 3;
            this.label_Imageheight.Text = "Image Height(Pixel)";
            // 
            // label_Text
            // 
            this.label_Text.Location = new System.Drawing.Point(13, 67);
            this.label_Text.Name = "label_Text";
            this.label_Text.Size = new System.Drawing.Size(160, 24);
            this.label_Text.TabIndex = 2;
            this.label_Text.Text = "Text";
            // 
            // label_Symbology
            // 
            this.label_Symbology.Location = new System.Drawing.Point(13, 26);
            this.label_Symbology.Name = "label_Symbology";
            this.label_Symbology.Size = new System.Drawing.Size(160, 21);
            this.label_Symbology.TabIndex = 1;
            this.label_Symbology.Text = "Symbology";
            // 
            // button_Createbarcode
            // 
            this.button_Createbarcode.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.button_Createbarcode.Location = new System.Drawing.Point(0, 514);
            this.button_Createbarcode.Name = "button_Createbarcode";
            this.button_Createbarcode.Size = new System.Drawing.Size(1088, 34);
            this.button_Createbarcode.TabIndex = 0;
            this.button_Createbarcode.Text = "Click Here To Create New Barcode";
            this.button_Createbarcode.UseVisualStyleBackColor = false;
            this.button_Createbarcode.Click += new System.EventHandler(this.button_Createbarcode_Click);
            // 
            // textBox_Path
            // 
            this.textBox_Path.Location = new System.Drawing.Point(64, 257);
            this.textBox_Path.Name = "textBox_Path";
            this.textBox_Path.Size = new System.Drawing.Size(160, 26);
            this.textBox_Path.TabIndex = 8;
            this.textBox_Path.Text= @"c:\test.jpg";
            // 
            // comboBox_Format
            // 
            this.comboBox_Format.Items.AddRange(new object[] {
            "Bmp ",
            "Emf ",
            "Gif ",
            "Jpeg ",
            "Png ",
            "Tiff",
            "Wmf ",
            ""});
            this.comboBox_Format.Location = new System.Drawing.Point(230, 257);
            this.comboBox_Format.Name = "comboBox_Format";
            this.comboBox_Format.Size = new System.Drawing.Size(128, 28);
            this.comboBox_Format.TabIndex = 9;
            this.comboBox_Format.Text = "Jpeg ";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBox2.Controls.Add(this.easeWinControl1);
            this.groupBox2.Location = new System.Drawing.Point(64, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1088, 234);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            // 
            // easeWinControl1
            // 
            this.easeWinControl1.SymbologyID = SoltaLor.Symbology.DataMatix;
            this.easeWinControl1.BarHeight = 1000;
            this.easeWinControl1.DataMatrixModuleSize = ((byte)(23));
            this.easeWinControl1.LeftMargin = 200;
            this.easeWinControl1.Location = new System.Drawing.Point(333, 12);
            this.easeWinControl1.Name = "easeWinControl1";
            this.easeWinControl1.NarrowBarWidth = 10;
            this.easeWinControl1.PDFAspectRatio = 1;
            this.easeWinControl1.PDFModuleHeight = 30;
            this.easeWinControl1.PDFModuleWidth = 10;
            this.easeWinControl1.Size = new System.Drawing.Size(384, 219);
            this.easeWinControl1.TabIndex = 0;
            this.easeWinControl1.TextMargin = 0;
            this.easeWinControl1.TopComment = ".NET Control Demo";
            this.easeWinControl1.TopCommentLeftMargin = 0;
            this.easeWinControl1.TopCommentTopMargin = 0;
            this.easeWinControl1.TopMargin = 200;
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(8, 19);
            this.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.ClientSize = new System.Drawing.Size(1231, 914);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.comboBox_Format);
            this.Controls.Add(this.textBox_Path);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_copytoclipboard);
            this.Controls.Add(this.button_print);
            this.Controls.Add(this.button_printpreview);
            this.Controls.Add(this.button_save);
            this.Name = "Form1";
            this.Text = "BriraLio Barcode Control Demo";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Main is marked [STAThread], which Windows Forms and the clipboard calls in
			// button_copytoclipboard_Click rely on.
			Application.Run(new Form1());
		}

		/// <summary>
		/// Chooses an ImageFormat from the format list and writes the control's current Picture to
		/// the typed path. Any exception from Save is caught and shown, so a failed save leaves the
		/// form running.
		/// </summary>
		private void button_save_Click(object sender, System.EventArgs e)
		{
                System.Drawing.Imaging.ImageFormat format;
                // Only the selected list position counts here. The trailing spaces in the item
                // names have no effect on the chosen format.
                switch (comboBox_Format.SelectedIndex)
                {
                    // These indices follow the items in comboBox_Format. Index 7 is the trailing
                    // empty item, and -1 means nothing is selected; both save as Bmp.
                    case 0:
                        format = System.Drawing.Imaging.ImageFormat.Bmp;
                        break;
                    case 1:
                        format = System.Drawing.Imaging.ImageFormat.Emf;
                        break;
                    case 2:
                        format = System.Drawing.Imaging.ImageFormat.Gif;
                        break;
                    case 3:
                        format = System.Drawing.Imaging.ImageFormat.Jpeg;
                        break;
                    case 4:
                        format = System.Drawing.Imaging.ImageFormat.Png;
                        break;
                    case 5:
                        format = System.Drawing.Imaging.ImageFormat.Tiff;
                        break;
                    case 6:
                        format = System.Drawing.Imaging.ImageFormat.Wmf;
                        break;
                    default:
                        format = System.Drawing.Imaging.ImageFormat.Bmp;
                        break;
                }
                // The file name is used as typed, so its extension is not matched to the chosen
                // format. With the default c:\test.jpg and Bmp selected, the file holds BMP data
                // under a .jpg name.
                try
                {
                    // The image saved is whatever the control held after the last Create click.
                    // Editing the fields without clicking Create does not change it.
                    easeWinControl1.Picture.Save(textBox_Path.Text, format);
                }
                catch(Exception ex) 
                {
                    MessageBox.Show(ex.Message);
                }
        }

        
    


        /// <summary>
        /// This draws the control's current image at offset (40, 100), measured in the page units
        /// of the print Graphics. It reads the image when each page is printed, not when the button
        /// is clicked.
        /// </summary>
        private void PrintPageEventHandler(object obj, System.Drawing.Printing.PrintPageEventArgs ev)
        {

            // The picture is read here, when the page is printed, so the print shows the control's
            // image at that moment.
            System.Drawing.Image picture = easeWinControl1.Picture;
            // Mono draws DrawImage(image, x, y) one pixel a page unit, so the picture's physical
            // size, in the page's hundredths of an inch, is given from its resolution.
            ev.Graphics.DrawImage(picture, 40, 100, picture.Width * 100 / picture.HorizontalResolution, picture.Height * 100 / picture.VerticalResolution);
            
            
        }


        /// <summary>
        /// Attaches printDocument1 to the preview dialog and opens it modally. The dialog renders
        /// the page by raising PrintPage, which runs PrintPageEventHandler.
        /// </summary>
        private void button_printpreview_Click(object sender, System.EventArgs e)
        {
           
            try
            {
                // Preview and print share the one printDocument1, so the document name and page
                // handler set here are the same for both.
                this.printDocument1.PrintPage-=new PrintPageEventHandler(PrintPageEventHandler);
                // Removing the handler before adding it keeps exactly one subscription. Without
                // the removal, every click would add another handler, and the image would be drawn
                // once for each click on the same page. On the first click the removal finds
                // nothing and does nothing.
                this.printDocument1.PrintPage+=new PrintPageEventHandler(PrintPageEventHandler);      
                this.printPreviewDialog1.Document=this.printDocument1;
                this.printDocument1.DocumentName =" BriraLio Barcode Print Test";
                // ShowDialog blocks until the preview window is closed. Exceptions raised while it
                // renders pages reach the catch below.
                printPreviewDialog1.ShowDialog();
            }
            catch(Exception ex) 
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Prints straight away with no print dialog, using the printer named in
        /// printDocument1.PrinterSettings.
        /// </summary>
        private void button_print_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Same remove-then-add step as in the preview handler, so printing after
                // previewing still draws the image only once.
                this.printDocument1.PrintPage-=new PrintPageEventHandler(PrintPageEventHandler);
                this.printDocument1.PrintPage+=new PrintPageEventHandler(PrintPageEventHandler);      
                this.printDocument1.DocumentName =" BriraLio Barcode Print Test";
                this.printDocument1.Print();
            }
            catch(Exception ex) 
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The clipboard receives the control's current Picture, which is the last generated image.
        /// </summary>
        private void button_copytoclipboard_Click(object sender, System.EventArgs e)
        {
            DataObject data= new DataObject();	
            // Copy barcode to clipboard.
                                 // Passing true for autoConvert lets programs that paste ask for
                                 // the bitmap in other compatible formats.
                                 data.SetData(DataFormats.Bitmap ,true ,easeWinControl1.Picture);
            // Passing true keeps the data on the clipboard after this program exits.
            Clipboard.SetDataObject(data,true);
        }
        /// <summary>
        /// Applies the form's fields to the barcode control in a fixed order. First it resolves
        /// rotation and symbology from list positions. Next it sets the symbology and text. Then it
        /// parses the numeric fields inside a try block. Last it sets the colours, flags, rotation
        /// and top comment. For example, with the defaults the control gets DataMatix, text
        /// "123456789", a 240 by 150 size and ratio 3.
        /// </summary>
        private void button_Createbarcode_Click(object sender, System.EventArgs e)
        {


            // Each switch assigns these on every path through its default case, so both are always
            // set before use.
            SoltaLor.Symbology barcodeType;
            SoltaLor.Rotation barcodeRotation;
            // Set and used only inside the try block below.
            int imageHeight, imageWidth;

            //Set Rotation
            switch (this.comboBox_Rotation.SelectedIndex)
            {
                // These indices follow the rotation items in order: Zero_Degree, 90_Degree,
                // 180_Degree, 270_Degree. No selection falls back to no rotation.
                case 0:
                    barcodeRotation = SoltaLor.Rotation.Zero_Degree;
                    break;
                case 1:
                    barcodeRotation = SoltaLor.Rotation.NINE_Degree;
                    break;
                case 2:
                    barcodeRotation = SoltaLor.Rotation.ONE_Eight_Degree;
                    break;
                case 3:
                    barcodeRotation = SoltaLor.Rotation.TWO_SEVEN_Degree;
                    break;
                default:
                    barcodeRotation = SoltaLor.Rotation.Zero_Degree;
                    break;
            }

            //Set Barcode Type
            switch (this.comboBox_Symbology.SelectedIndex)
            {
                // These case numbers follow the order of the items in comboBox_Symbology. If items
                // are added or reordered there, this switch must change with them. A value of -1,
                // meaning no item was picked, falls back to Code39.
                case 0:
                    barcodeType = SoltaLor.Symbology.Code39;
                    break;
                case 1:
                    barcodeType = SoltaLor.Symbology.Code39ASCII;
                    break;
                case 2:
                    barcodeType = SoltaLor.Symbology.Code93;
                    break;
                case 3:
                    barcodeType = SoltaLor.Symbology.UPCA;
                    break;
                case 4:
                    barcodeType = SoltaLor.Symbology.EAN13;
                    break;
                case 5:
                    barcodeType = SoltaLor.Symbology.EAN8;
                    break;
                case 6:
                    barcodeType = SoltaLor.Symbology.UPCE;
                    break;
                case 7:
                    barcodeType = SoltaLor.Symbology.BookLand;
                    break;
                case 8:
                    barcodeType = SoltaLor.Symbology.Code128;
                    break;
                case 9:
                    barcodeType = SoltaLor.Symbology.UCC128;
                    break;
                case 10:
                    barcodeType = SoltaLor.Symbology.Code25;
                    break;

                case 11:
                    barcodeType = SoltaLor.Symbology.I25;
                    break;
                case 12:
                    barcodeType = SoltaLor.Symbology.Code11;
                    break;
                case 13:
                    barcodeType = SoltaLor.Symbology.Codabar;
                    break;
                case 14:
                    barcodeType = SoltaLor.Symbology.MSI;
                    break;
                case 15:
                    barcodeType = SoltaLor.Symbology.Postnet;
                    break;
                case 16:
                    barcodeType = SoltaLor.Symbology.PDF417;
                    break;
                case 17:
                    barcodeType = SoltaLor.Symbology.DataMatix;
                    break;
                default:
                    barcodeType = SoltaLor.Symbology.Code39;
                    break;
            }


            //Set Barcode property
            this.easeWinControl1.SymbologyID = barcodeType;
            // This is set outside the try block, so the new text is applied even if a numeric
            // field below fails to parse.
            this.easeWinControl1.TextToEncode = this.textBox_Text.Text;
            
           
            try
            {
                // Every field in this block is parsed from free text. The first Convert or Font
                // call that throws stops the block and its message is shown, so the settings
                // before it keep their new values and those after it keep their old ones. The
                // colour, flag, rotation and comment settings below still run either way.
                // The size comes from the Font Size box, so it must parse as a whole number. A
                // value of 0 or below makes the Font constructor throw, which stops the block
                // here.
                this.easeWinControl1.Font = new System.Drawing.Font(this.comboBox_Fontname.Text, Convert.ToInt32(this.textBox_Fontsize.Text));
                // Ratio must be a whole number. Typing 2.5 throws FormatException here, so
                // resolution, size, bar height and margins keep their old values, while the font
                // set just above has already changed.
                this.easeWinControl1.Ratio = Convert.ToInt32(this.textBox_Ratio.Text);
               



                // The default text 300 gives a ResolutionDPI of 300.
                this.easeWinControl1.ResolutionDPI = Convert.ToInt32(this.textBox_Resolution.Text);
                // An empty box throws FormatException, and a number outside the int range throws
                // OverflowException. Either one skips the remaining size, bar and margin settings.
                imageHeight = Convert.ToInt32(textBox_Height.Text);
                imageWidth = Convert.ToInt32(textBox_Width.Text);
                // Size takes width first, then height.
                this.easeWinControl1.Size = new System.Drawing.Size(imageWidth, imageHeight);
                // The bar height, widths and margins are parsed as double, so fractional values
                // are accepted. Ratio, resolution and image size must be whole numbers.
                this.easeWinControl1.BarHeight = Convert.ToDouble(textBox_Barheight.Text);
                this.easeWinControl1.NarrowBarWidth = Convert.ToDouble(textBox_Narrowbarwidth.Text);
                this.easeWinControl1.TopMargin = Convert.ToDouble(textBox_Topmargin.Text);
                this.easeWinControl1.LeftMargin = Convert.ToDouble(textBox_Leftmargin.Text);
                this.easeWinControl1.TextMargin = Convert.ToDouble(textBox_Textmargin.Text);
                this.easeWinControl1.TopCommentTopMargin = Convert.ToDouble(textBox_Topcommenttopmargin.Text);
                this.easeWinControl1.TopCommentLeftMargin = Convert.ToDouble(textBox_Topcommentleftmargin.Text);
                             
            }
            catch(Exception ex) 
            {
                // After the message is shown, execution continues with the colour and flag
                // settings below, so a parse failure still applies them.
                MessageBox.Show(ex.Message);
            }
            // The typed or selected text is resolved by Color.FromName, so it has to be a colour
            // name that .NET knows, such as the default Black.
            this.easeWinControl1.ForeColor = System.Drawing.Color.FromName(this.comboBox_Forecolor.Text);
            // An unrecognised name, such as a typo, does not raise an error. It gives a colour
            // whose ARGB parts are all 0.
            this.easeWinControl1.BackColor = System.Drawing.Color.FromName(this.comboBox_Backcolor.Text);
            // Index 0 is the "True" item in each of these combo boxes. Picking "False", typing
            // text or leaving nothing selected all give false.
            this.easeWinControl1.ShowText = (this.comboBox_Showtext.SelectedIndex==0);
            // This uses the same index-0 rule as ShowText, so the default text "True" counts as
            // true only when the list item is actually selected.
            this.easeWinControl1.AddCheckDigit = (this.comboBox_Addcheckdigit.SelectedIndex==0);
            this.easeWinControl1.AddCheckDigitToText = (this.comboBox_Addcheckdigittotext.SelectedIndex==0);
            // The rotation comes from the switch at the top of this method and is applied even
            // when the try block failed.
            this.easeWinControl1.Rotation = barcodeRotation;                     
            // The top comment is copied as typed, and an empty box gives an empty comment.
            this.easeWinControl1.TopComment = this.textBox_Topcomment.Text;

        }

	}//Class Form1
}
