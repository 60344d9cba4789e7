/*
 * Turns typed data into barcode text shown in a rich text box. The user picks a symbology from the
 * list, and MakeBarcode builds an AeromiumBarcodes object from the form's options, calls generate,
 * and writes its encoded output in a barcode font, with the human-readable text in a separate box.
 * For the seven EAN/UPC/ISBN/ISSN symbologies, a second AeromiumBarcodes object encodes a 2- or
 * 5-digit add-on from the Extension box and appends it in its own font.
 * Symbol_SelectedIndexChanged enables only the options that apply to the chosen symbology. The
 * font combos both show and change the font of the rich text box's current selection, with
 * DoNotUpdateActualFont keeping those two directions apart.
 */
using Net.BarcodeFonts.Aeromium;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Text;

namespace Fenvibex
{
    public partial class Form1 : Form
    {
 
   /// <summary>
   /// Set to 1 while UpdateUIFromRTB writes the selection's font into the combos, so the combos'
   /// change handlers return early instead of reapplying that font to the selection; 0 otherwise.
   /// </summary>
   int DoNotUpdateActualFont;
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The symbology strings added here must match, character for character, the literals
        /// tested in MakeBarcode and Symbol_SelectedIndexChanged, or no case will match.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
	 Symbol.Items.Add("Code 39");
	 Symbol.Items.Add("Code 39 Extended");
	 Symbol.Items.Add("Code 128 Auto");
	 Symbol.Items.Add("Code 128A");
	 Symbol.Items.Add("Code 128B");
	 Symbol.Items.Add("Code 128C");
	 Symbol.Items.Add("ISBN13");
	 Symbol.Items.Add("ISBN");
	 Symbol.Items.Add("ISSN");
	 Symbol.Items.Add("EAN13");
	 Symbol.Items.Add("EAN8");
	 Symbol.Items.Add("I2of5");
	 Symbol.Items.Add("Modified Plessy");
	 Symbol.Items.Add("Industrial 2 of 5");
	 Symbol.Items.Add("ITF14");
	 Symbol.Items.Add("POSTNET");
	 Symbol.Items.Add("UCCEAN");
	 Symbol.Items.Add("UPCE");
	 Symbol.Items.Add("UPCA");
	 Symbol.Items.Add("EXT2");
	 Symbol.Items.Add("EXT5");
	 // Setting the index raises Symbol_SelectedIndexChanged, which sets the sample data and the
	 // enabled state of the option controls.
	 Symbol.SelectedIndex = 0;
	 BarcodeData.Text = "01234567";

InstalledFontCollection ifc=new InstalledFontCollection();
FontFamily [] ff=ifc.Families;
	for (int i=0; i<ff.Length; i++)
{
	FontName.Items.Add(ff[i].Name);
}

// FindStringExact returns -1 when no installed family is named Arial, which leaves no item
// selected.
FontName.SelectedIndex = FontName.FindStringExact("Arial");

	// Adds 44 entries, "7" through "50", so entry i holds size 7 + i; the handlers rely on this by
	// computing size as SelectedIndex + 7. Index 19 is "26", the default size MakeBarcode uses.
	for (int i = 0; i <= 43; i++)
	{
	FontSize.Items.Add((7 + i).ToString());
	}
	FontSize.SelectedIndex = 19;
// Index 0 is "Bottom/Top"; the ITF14 case of MakeBarcode reads this index.
comboBox1.SelectedIndex=0;
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
        Application.Exit();
        }

	/// <summary>
	/// Regenerates the output from scratch on each call: main barcode first, then the optional
	/// add-on, then an ISBN/ISSN header line, re-selecting each text range after every Text
	/// assignment to give it its font.
	/// </summary>
	private void MakeBarcode()
	{
	// If Sym matches no case below, no symbology is set and MyFont stays "Arial".
	string Sym = (string)Symbol.SelectedItem;
	string MyFont = "Arial";
	int Mysize = 26;
	AeromiumBarcodes.YesNoEnum MyCheck;
	if (CheckSum.Checked)
	{
	MyCheck = AeromiumBarcodes.YesNoEnum.Yes;
	}else
	{
	MyCheck = AeromiumBarcodes.YesNoEnum.No;
	}

	AeromiumBarcodes MyBarcode;
	MyBarcode = new AeromiumBarcodes();

	// Each case sets the symbology, usually the check-digit option, and the barcode font name; the
	// EAN/UPC cases switch to the extended-style font and flag when ExtendedCheck is checked.
	switch (Sym)
	{
	case "Code 39":
	MyBarcode.BarcodeSymbology = AeromiumBarcodes.BarcodeEnum.Code39;
	MyBarcode.CheckDigit = MyCheck;
	MyFont = "FFontCode39H3";
break;

    case "Code 39 Extended":
	MyBarcode.BarcodeSymbology = AeromiumBarcodes.BarcodeEnum.Code39EXT;
	MyBarcode.CheckDigit = MyCheck;
	MyFont = "FFontCode39H3";
break;

	case "Code 128 Auto":
	MyBarcode.BarcodeSymbology = AeromiumBarcodes.BarcodeEnum.Code128Auto;
	MyBarcode.CheckDigit = MyCheck;
	MyFont = "FFontCode128H3";
break;

	case "Code 128A":
	MyBarcode.BarcodeSymbology = AeromiumBarcodes.BarcodeEnum.Code128A;
	MyBarcode.CheckDigit = MyCheck;
	MyFont = "FFontCode128H3";
break;

	case "Code 128B":
	MyBarcode.BarcodeSymbology = AeromiumBarcodes.BarcodeEnum.Code128B;
	MyBarcode.CheckDigit = MyCheck;
	MyFont = "FFontCode128H3";
break;

	case "Code 128C":
	MyBarcode.BarcodeSymbology = AeromiumBarcodes.BarcodeEnum.Code128C;
	MyBarcode.CheckDigit = MyCheck;
	MyFont = "FFontCode128H3";
break;

	case "ISBN13":
	MyBarcode.BarcodeSymbology = AeromiumBarcodes.BarcodeEnum.EAN;
	MyBarcode.CheckDigit = MyCheck;

	MyFont = "FFontCodeEANH3";
	if (ExtendedCheck.Checked)
	{
	MyFont = "FFontCodeEANEH3";
	MyBarcode.ExtendedStyle = AeromiumBarcodes.YesNoEnum.Yes;
	}else
	{
	MyBarcode.ExtendedStyle = AeromiumBarcodes.YesNoEnum.No;
	}
	MyBarcode.EANType = AeromiumBarcodes.EANTypeEnum.ISBN_13;
break;

	case "ISBN":
	MyBarcode.BarcodeSymbology = AeromiumBarcodes.BarcodeEnum.EAN;
	MyBarcode.CheckDigit = MyCheck;

	MyFont = "FFontCodeEANH3";
	if (ExtendedCheck.Checked)
	{
	MyFont = "FFontCodeEANEH3";
	MyBarcode.ExtendedStyle = AeromiumBarcodes.YesNoEnum.Yes;
	}else
	{
	MyBarcode.ExtendedStyle = AeromiumBarcodes.YesNoEnum.No;
	}
	MyBarcode.EANType = AeromiumBarcodes.EANTypeEnum.ISBN_10;
break;

	case "ISSN":
	MyBarcode.BarcodeSymbology = AeromiumBarcodes.BarcodeEnum.EAN;
	MyBarcode.CheckDigit = MyCheck;
	if (ExtendedCheck.Checked)
	{
	MyFont = "FFontCodeEANEH3";
	MyBarcode.ExtendedStyle = AeromiumBarcodes.YesNoEnum.Yes;
	}else
	{
	MyFont = "FFontCodeEANH3";
	MyBarcode.ExtendedStyle = AeromiumBarcodes.YesNoEnum.No;
	}
	MyBarcode.EANType = AeromiumBarcodes.EANTypeEnum.ISSN;
break;

	case "EAN13":
	MyBarcode.BarcodeSymbology = AeromiumBarcodes.BarcodeEnum.EAN;
	MyBarcode.CheckDigit = MyCheck;
	MyFont = "FFontCodeEANH3";
	if (ExtendedCheck.Checked)
	{
	MyBarcode.ExtendedStyle = AeromiumBarcodes.YesNoEnum.Yes;
	MyFont = "FFontCodeEANEH3";
	}else
	{
	MyBarcode.ExtendedStyle = AeromiumBarcodes.YesNoEnum.No;
	}
break;

	case "EAN8":
	MyBarcode.BarcodeSymbology = AeromiumBarcodes.BarcodeEnum.EAN8;
	MyBarcode.CheckDigit = MyCheck;
	if (ExtendedCheck.Checked)
	{
	MyBarcode.ExtendedStyle = AeromiumBarcodes.YesNoEnum.Yes;
	MyFont = "FFontCodeEANEH3";
	}else
	{
	MyBarcode.ExtendedStyle = AeromiumBarcodes.YesNoEnum.No;
	MyFont = "FFontCodeEANH3";
	}
break;

	case "I2of5":
	MyBarcode.BarcodeSymbology = AeromiumBarcodes.BarcodeEnum.I2of5;
	MyBarcode.CheckDigit = MyCheck;
	MyFont = "FFontCodeI2of5H3";

break;

	case "Modified Plessy":
	MyBarcode.BarcodeSymbology = AeromiumBarcodes.BarcodeEnum.ModifiedPlessey;
	MyBarcode.CheckDigit = MyCheck;
	MyFont = "FFontCodeMPH3";
break;

	case "Industrial 2 of 5":
	MyBarcode.BarcodeSymbology = AeromiumBarcodes.BarcodeEnum.Industrial2of5;
	MyBarcode.CheckDigit = MyCheck;
	MyFont = "FFontCodeINT2of5H3";
break;

	case "ITF14":
	MyBarcode.BarcodeSymbology = AeromiumBarcodes.BarcodeEnum.ITF14;
	MyBarcode.CheckDigit = MyCheck;
// Indices 0 and 1 follow the item order in comboBox1; with no selection (-1) BearersBar is not
// set.
switch (comboBox1.SelectedIndex)
	{
	case 0:
	MyBarcode.BearersBar = AeromiumBarcodes.BearersEnum.BottomTop;
break;
	case 1:
	MyBarcode.BearersBar = AeromiumBarcodes.BearersEnum.Rectangle;
break;
	}
	MyFont = "FFontCodeITFH3";
break;

	// POSTNET sets no CheckDigit and uses size 9; index 2 is "9" (7 + 2), and setting it raises
	// FontSize_SelectedIndexChanged on the current selection.
	case "POSTNET":
	MyBarcode.BarcodeSymbology = AeromiumBarcodes.BarcodeEnum.Postnet;
	MyFont = "FFontCodePOSTNET";
	Mysize = 9;
	FontSize.SelectedIndex = 2; 
break;

	case "UCCEAN":
	MyBarcode.BarcodeSymbology = AeromiumBarcodes.BarcodeEnum.UCCEAN128;
	MyBarcode.CheckDigit = MyCheck;
	MyFont = "FFontCode128H3";
break;

	case "UPCE":
	MyBarcode.BarcodeSymbology = AeromiumBarcodes.BarcodeEnum.UPCE;
	MyBarcode.CheckDigit = MyCheck;

	if (ExtendedCheck.Checked)
	{
	MyBarcode.ExtendedStyle = AeromiumBarcodes.YesNoEnum.Yes;
	MyFont = "FFontCodeUPCEH3";
	}else
	{
	MyBarcode.ExtendedStyle = AeromiumBarcodes.YesNoEnum.No;
	MyFont = "FFontCodeUPCH3";
	}

break;

	case "UPCA":
	MyBarcode.BarcodeSymbology = AeromiumBarcodes.BarcodeEnum.UPCA;
	MyBarcode.CheckDigit = MyCheck;

	if (ExtendedCheck.Checked)
	{
	MyBarcode.ExtendedStyle = AeromiumBarcodes.YesNoEnum.Yes;
	MyFont = "FFontCodeUPCEH3";
	}else
	{
	MyBarcode.ExtendedStyle = AeromiumBarcodes.YesNoEnum.No;
	MyFont = "FFontCodeUPCH3";
	}

break;

	case "EXT2":
	MyBarcode.BarcodeSymbology = AeromiumBarcodes.BarcodeEnum.EXT2;
	MyBarcode.CheckDigit = MyCheck;
	MyFont = "FFontCodeEANH3";
break;

	case "EXT5":
	MyFont = "FFontCodeEANH3";
	MyBarcode.BarcodeSymbology = AeromiumBarcodes.BarcodeEnum.EXT5;
	MyBarcode.CheckDigit = MyCheck;
break;

	}
// Filled only for ISBN13, ISBN and ISSN, from EANText, and later shown as an Arial header line
// above the barcode.
string TextOutput = "";
	MyBarcode.InputText = BarcodeData.Text ;

	MyBarcode.generate();

	if (Sym =="ISBN13")
	{
	TextOutput = MyBarcode.EANText;
	}else if (Sym == "ISBN")
	{
	TextOutput = MyBarcode.EANText;
	}else if (Sym == "ISSN")
	{
	TextOutput = MyBarcode.EANText;
	}
	// Output the barcode text
string x = MyBarcode.EncodedOuput ;
string y = MyBarcode.HumanText ;
	// Reset every run because the ISBN/ISSN branch at the end switches Multiline on.
	richTextBox1.Multiline = false;
string ext = "";
string ext2 = "";
string y2 = "";
// Same seven symbologies for which Symbol_SelectedIndexChanged enables the Extension box.
if (Sym == "EAN13" || Sym == "EAN8" || Sym == "UPCA" ||  Sym == "UPCE" || Sym == "ISSN" || Sym == "ISBN" || Sym == "ISBN13")
  {
	ext = textBoxExtension.Text;
        ext= ext.Trim();
        // m keeps the trimmed length before truncation. Lengths 3 and up give a 5-digit EXT5
        // add-on, 1 or 2 give an EXT2 add-on, 0 gives none and ext2 stays "". Examples: "7"
        // becomes "07", "123" becomes "00123", "1234567" becomes "12345".
        int m = ext.Length;

	if (m > 5)
	{
	ext = ext.Substring(0, 5);
	}
	// m is still the untruncated length here, so input of six or more characters also takes this
	// branch after being cut to five.
	if (m > 2)
	{
        // Recomputed after truncation, so the loop adds 5 - m leading zeros.
        m = ext.Length;
        if (m < 5)
        {
        for (int i = 0; i < (5 - m); i++)
        {
        ext = "0" + ext;
        }
        }
	AeromiumBarcodes MyBarcode2;
	MyBarcode2= new AeromiumBarcodes();
	MyBarcode2.BarcodeSymbology = AeromiumBarcodes.BarcodeEnum.EXT5;
	MyBarcode2.InputText = ext;
        if (ExtendedCheck.Checked == true)
        {
        MyBarcode2.ExtendedStyle = AeromiumBarcodes.YesNoEnum.Yes;
        }else
        {
        MyBarcode2.ExtendedStyle = AeromiumBarcodes.YesNoEnum.No;
        }
	MyBarcode2.generate();
	// A non-empty ext2 is what later code tests to decide whether an add-on is appended.
	ext2= MyBarcode2.EncodedOuput ;
	y2 = MyBarcode2.HumanText;
}else if (m > 0)
	{
        m = ext.Length;
        if (m < 2)
        {
        for (int i = 0; i < (2 - m); i++)
        {
        ext = "0" + ext;
        }
        }
	AeromiumBarcodes MyBarcode2;
	MyBarcode2= new AeromiumBarcodes();
	MyBarcode2.BarcodeSymbology = AeromiumBarcodes.BarcodeEnum.EXT2;
	MyBarcode2.InputText = ext;
        if (ExtendedCheck.Checked)
        {
        MyBarcode2.ExtendedStyle = AeromiumBarcodes.YesNoEnum.Yes;
        }else
        {
        MyBarcode2.ExtendedStyle = AeromiumBarcodes.YesNoEnum.No;
        }
	MyBarcode2.generate();
	ext2= MyBarcode2.EncodedOuput ;
	y2 = MyBarcode2.HumanText;
	}



}
// Both branches below do the same thing: put the encoded text in the box and give all of it the
// barcode font.
Font NewFont = new Font(MyFont,Mysize);
if (Sym == "ISBN13" || Sym == "ISBN" || Sym == "ISSN")
{
	richTextBox1.Text = x;
	richTextBox1.SelectAll();
	richTextBox1.SelectionFont = NewFont;
}else
{
	richTextBox1.Text = x; 
	richTextBox1.SelectAll();
	richTextBox1.SelectionFont = NewFont;
}
	textBox1.Text = y;
	// Setting these indices raises the combos' change handlers, which apply the selected name at
	// SelectedIndex + 7 to the current selection; the handlers fire only when the index actually
	// changes.
	FontName.SelectedIndex = FontName.FindStringExact(MyFont );

	FontSize.SelectedIndex = FontSize.FindStringExact(Mysize.ToString());
	if (ext2 != "")
	{
Font NewFont2 = new Font("FFontCodeEANH3",26);
Font NewFont3 = new Font("FFontCodeEXTEH3",26);
	// st is the length before appending, so the add-on starts at st, or at st + 1 when a
	// separating space is inserted.
	int st = richTextBox1.Text.Length;

// UPC with extended style joins the add-on with no space in the extended add-on font. Every other
// case inserts one space: with 12 main characters and a 5-character add-on, the selection is (13,
// 5).
if (Sym == "UPCA"  || Sym == "UPCE")
{
if (ExtendedCheck.Checked)
{
	richTextBox1.Text = richTextBox1.Text + ext2;
	richTextBox1.Select(st, ext2.Length);
	richTextBox1.SelectionFont = NewFont3 ;
	}else
	{
		richTextBox1.Text = richTextBox1.Text + " " + ext2 ;
		richTextBox1.Select(st + 1, ext2.Length);
		richTextBox1.SelectionFont = NewFont2 ;
	}
}else
{
		richTextBox1.Text = richTextBox1.Text + " " + ext2 ;
		richTextBox1.Select(st + 1, ext2.Length);
	if (ExtendedCheck.Checked)
	{
	richTextBox1.SelectionFont = NewFont3 ;
	}else
	{
	richTextBox1.SelectionFont = NewFont2 ;
	}
}
	// The readable text gets the add-on digits after a space, matching the layout of the encoded
	// line.
	y = y + " " + y2;
	textBox1.Text = y;
	
	}




// Prepends the EANText line in Arial 16; Multiline must be on for the NewLine to break the line.
// Because Text is reassigned, the add-on is reselected as the last ext2.Length characters and
// given its font again.
if (Sym == "ISBN13" || Sym == "ISBN" || Sym == "ISSN")
{
Font NewFont4 = new Font("Arial",16);
	richTextBox1.Multiline = true;
	richTextBox1.Text = TextOutput + System.Environment.NewLine + richTextBox1.Text;
	richTextBox1.Select(0, TextOutput.Length);
	richTextBox1.SelectionFont = NewFont4;
if (ext2 != "")
	{
Font NewFont2 = new Font("FFontCodeEANH3",26);
Font NewFont3 = new Font("FFontCodeEXTEH3",26);

	richTextBox1.Select(richTextBox1.Text.Length - ext2.Length, ext2.Length);
	if (ExtendedCheck.Checked)
	{
	richTextBox1.SelectionFont = NewFont3 ;
	}else
	{
	richTextBox1.SelectionFont = NewFont2 ;
	}
}
}

// Collapses the selection to the end of the text so the caret sits after the output; this raises
// SelectionChanged, which refreshes the combos. The block below does the same for ISBN/ISSN.
if (ext2 != "")
	{
	richTextBox1.Select(richTextBox1.Text.Length, 0);
	}
if (Sym == "ISBN13" || Sym == "ISBN" || Sym == "ISSN")
{
	richTextBox1.Select(richTextBox1.Text.Length, 0);
	
}
	}

        /// <summary>
        /// Unchecking Show As Text raises checkBox1_CheckedChanged, which calls MakeBarcode itself
        /// when the box was checked, so in that case the barcode is generated twice.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
checkBox1.Checked = false;
        MakeBarcode();

        }

        /// <summary>
        /// Resets the data box to a sample ("(10)12345" for UCCEAN, otherwise "01234567"), disables
        /// the option controls, then re-enables only those that apply. CheckSum starts checked for
        /// I2of5, Modified Plessy and Industrial 2 of 5 and unchecked for the rest.
        /// </summary>
        private void Symbol_SelectedIndexChanged(object sender, EventArgs e)
        {
        string MyMode = (string)Symbol.SelectedItem;

	if (MyMode == "UCCEAN")
	{
	BarcodeData.Text = "(10)12345";
	}else
	{
	BarcodeData.Text = "01234567";
	}

	CheckSum.Enabled = false;
	comboBox1.Enabled = false;
	BearerLabel.Enabled = false;
	textBoxExtension.Enabled = false;
	labelExtension.Enabled = false;
	if (MyMode == "Code 39")
	{
	CheckSum.Enabled = true;
	CheckSum.Checked = false;
	}else if (MyMode == "Code 39 Extended")
	{
	CheckSum.Enabled = true;
	CheckSum.Checked = false;
	}else if (MyMode == "I2of5")
	{
	CheckSum.Enabled = true;
	CheckSum.Checked = true;
	}else if (MyMode == "Modified Plessy")
	{
	CheckSum.Enabled = true;
	CheckSum.Checked = true;
	}else if (MyMode == "Industrial 2 of 5")
	{
	CheckSum.Enabled = true;
	CheckSum.Checked = true;
	}else if (MyMode == "ITF14")
	{
	CheckSum.Enabled = true;
	CheckSum.Checked = false;
	comboBox1.Enabled = true ;
	BearerLabel.Enabled = true;
	}else
	{
	CheckSum.Enabled = false;
	CheckSum.Checked = false;
	}
	if (MyMode == "EAN13")
	{
	ExtendedCheck.Enabled = true;
	ExtendedCheck.Checked = false;
	textBoxExtension.Enabled = true;
	labelExtension.Enabled = true ;
	}else if (MyMode== "EAN8")
	{
	ExtendedCheck.Enabled = true;
	ExtendedCheck.Checked = false;
	textBoxExtension.Enabled = true;
	labelExtension.Enabled = true ;
	}else if (MyMode == "UPCA")
	{
	ExtendedCheck.Enabled = true;
	ExtendedCheck.Checked = false;
	textBoxExtension.Enabled = true;
	labelExtension.Enabled = true ;
	}else if (MyMode == "UPCE")
	{
	ExtendedCheck.Enabled = true;
	ExtendedCheck.Checked = false;
	textBoxExtension.Enabled = true;
	labelExtension.Enabled = true ;
	}else if (MyMode== "ISSN")
	{
	ExtendedCheck.Enabled = true;
	ExtendedCheck.Checked = false;
	textBoxExtension.Enabled = true;
	labelExtension.Enabled = true ;
	}else if (MyMode == "ISBN")
	{
	ExtendedCheck.Enabled = true;
	ExtendedCheck.Checked = false;
	textBoxExtension.Enabled = true;
	labelExtension.Enabled = true ;
	}else if (MyMode == "ISBN13")
	{
	ExtendedCheck.Enabled = true;
	ExtendedCheck.Checked = false;
	textBoxExtension.Enabled = true;
	labelExtension.Enabled = true ;
	}else
	{
	ExtendedCheck.Enabled = false;
	ExtendedCheck.Checked = false;
	}

        }

        /// <summary>
        /// Selects everything first so that Copy puts the whole output box on the clipboard, not
        /// just the current selection.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
        richTextBox1.SelectAll();
        richTextBox1.Copy();
        }

        /// <summary>
        /// Applies the chosen name and size to the current selection; size is SelectedIndex + 7, so
        /// index 19 gives 26.
        /// </summary>
        private void FontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
        if (DoNotUpdateActualFont == 1) return ;
        	string FName = (string)FontName.SelectedItem;
	int Fsize = FontSize.SelectedIndex + 7;

Font NewFont = new Font(FName,Fsize);
	richTextBox1.SelectionFont = NewFont;

        }

        private void FontName_SelectedIndexChanged(object sender, EventArgs e)
        {
        if (DoNotUpdateActualFont == 1) return;
        	string FName = (string)FontName.SelectedItem;
	int Fsize = FontSize.SelectedIndex + 7;

Font NewFont = new Font(FName,Fsize);
	richTextBox1.SelectionFont = NewFont;

        }

        /// <summary>
        /// Checked: shows all the encoded characters in Arial at the chosen size. Unchecked:
        /// rebuilds the barcode with its proper fonts.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
	if (checkBox1.Checked)
	{
        	int Fsize = FontSize.SelectedIndex + 7;
	Font NewFont = new Font("Arial",Fsize);
	richTextBox1.SelectAll();
	richTextBox1.SelectionFont = NewFont;
	}else
	{
	MakeBarcode();
	}

        }

        /// <summary>
        /// Left empty; the extension text is read only when MakeBarcode runs.
        /// </summary>
        private void textBoxExtension_TextChanged(object sender, EventArgs e)
        {

        }

/// <summary>
/// Copies the selection's font into the combos, with the flag at 1 so their handlers do not push it
/// back. SelectionFont is null when the selection spans several fonts, and then both combos are
/// blanked. The size is cut to a whole number, so 26.25 shows as 26.
/// </summary>
private void UpdateUIFromRTB()
{
	DoNotUpdateActualFont = 1;
	string SelFontName = "";
	float SelFontSize = 8;

	if (richTextBox1.SelectionFont != null)
	{
	SelFontName = richTextBox1.SelectionFont.FontFamily.Name;
	SelFontSize = (int)richTextBox1.SelectionFont.Size;

	FontName.Text = SelFontName;
	FontSize.Text = SelFontSize.ToString();
	
	}else
	{
	FontName.Text = "";
	FontSize.Text = "";
	
	}
	DoNotUpdateActualFont = 0;
}

        /// <summary>
        /// Also raised by the Select and SelectAll calls inside MakeBarcode, not only by user
        /// clicks.
        /// </summary>
        private void richTextBox1_SelectionChanged(object sender, EventArgs e)
        {
	UpdateUIFromRTB();	
        }
     }
}
