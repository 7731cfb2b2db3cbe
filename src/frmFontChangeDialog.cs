/*
 * Runs as a dialog inside a Word add-in and changes fonts in the active Word document through
 * Word's shared Selection.Find object. On load it fills four combo boxes with the installed font
 * families and restores the saved digit and letter fonts from settings. On OK it runs up to three
 * replace-all passes in a fixed order: font-to-font, then digits ("^#"), then letters ("^$"). Each
 * pass sets Find, executes with wdReplaceAll and clears the find formatting again. The chosen
 * digit and letter fonts are saved to settings, and a summary goes to Word's status bar.
 */
using System;
using System.Drawing.Text;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;

namespace 公文排版
{
	public class FrmFontChangeDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Assigned in the Load handler and null until then, so ChangeFont and BtnOK_Click rely on
		/// the form having loaded.
		/// </summary>
		Microsoft.Office.Interop.Word.Application WordApp;

		/// <summary>
		/// The sender must be a ComboBox. Its list is cleared and then refilled with every
		/// installed family name. Any exception is swallowed, which leaves the list empty or only
		/// partly filled.
		/// </summary>
		private void LoadFont(object sender)
		{
			try
			{
				((ComboBox)sender).Items.Clear();
				InstalledFontCollection MyFont = new InstalledFontCollection();
				System.Drawing.FontFamily[] fontFamilies = MyFont.Families;
				foreach (System.Drawing.FontFamily fontFam in fontFamilies)
				{
					((ComboBox)sender).Items.Add(fontFam.Name);
				}			
				MyFont.Dispose();
			}
			catch(Exception ) 
			{
			}
		}
		/// <summary>
		/// numLetter is a Word find code, such as "^#" for any digit or "^$" for any letter. It
		/// returns the value of Execute and does no other check.
		/// </summary>
		bool ChangeFont(string numLetter,string fontName)
		{
			//替换数字或字母字体      
			Microsoft.Office.Interop.Word.Find findObject = WordApp.Selection.Find;
			// Clearing first stops font criteria left by an earlier pass from narrowing this
			// search to one font.
			WordApp.Selection.Find.ClearFormatting();
			WordApp.Selection.Find.Replacement.ClearFormatting();
			findObject.Text =numLetter; //之前已查过：[^1-^127] 可以改为:"^#" ; 英文 "^$"=[a-zA-Z] 或 "[^1-^127]" 
			findObject.Forward = true;
			// With wdFindContinue the search wraps past the end, so the whole document is covered
			// wherever the selection starts.
			findObject.Wrap = WdFindWrap.wdFindContinue;
			findObject.Format = true;
			findObject.MatchByte = true;
			findObject.MatchCase = false;
			findObject.MatchWholeWord = false;
			findObject.CorrectHangulEndings = false;
			findObject.HanjaPhoneticHangul = false;
			findObject.MatchWildcards = false;
			findObject.MatchSoundsLike = false;
			findObject.MatchAllWordForms = false;

		
			// "^&" puts back the found text itself, so the characters stay the same and only the
			// replacement font below is applied.
			findObject.Replacement.Text = "^&";
			WordApp.Selection.Find.Replacement.Font.Name= fontName;
			
			//执行替换操作
			object missingValue=System.Type.Missing;
			object replaceAllObject=WdReplace.wdReplaceAll;
			// Of the fifteen optional arguments only the eleventh, Replace, is given. Type.Missing
			// leaves the others to the Find properties set above.
			bool blnReplaced=findObject.Execute(ref missingValue,ref missingValue,
				ref missingValue,ref missingValue,ref missingValue,
				ref missingValue,
				ref missingValue,ref missingValue,ref missingValue,
				ref missingValue,ref replaceAllObject,
				ref missingValue,ref missingValue,ref missingValue,
				ref missingValue);
			//清除替换和查找格式
			WordApp.Selection.Find.ClearFormatting();
			WordApp.Selection.Find.Replacement.ClearFormatting();
			return(blnReplaced);
		}
		/// <summary>
		/// The lists are filled before the saved names are set. A saved name that is empty leaves
		/// its box blank.
		/// </summary>
		private void FrmFontChangeDialog_Load(object sender, System.EventArgs e)
		{
			WordApp = Globals.ThisAddIn.Application;
			LoadFont(cobLetter);
			LoadFont(cobNumber);
			LoadFont(cobFont2);
			LoadFont(cobFont1);
			string szFontE = 公文排版.Properties.Settings.Default.英文字体;
			if(szFontE.Length>0)
				cobLetter.Text= szFontE;
			string szFontN = 公文排版.Properties.Settings.Default.数字字体;
			if(szFontN.Length>0)
				cobNumber.Text= szFontN;
		}

		private void ChkNumber_CheckedChanged(object sender, System.EventArgs e)
		{
			// OK is enabled while at least one of the three boxes is checked. The same test is
			// repeated in the other two CheckedChanged handlers.
			if(chkboxFont.Checked || chkNumber.Checked || chkLetter.Checked) btnOK.Enabled = true;
			else btnOK.Enabled = false;
			cobNumber.Enabled = chkNumber.Checked;
		}

		private void ChkLetter_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkboxFont.Checked || chkNumber.Checked || chkLetter.Checked) btnOK.Enabled = true;
			else btnOK.Enabled = false;
			cobLetter.Enabled = chkLetter.Checked;
		}

		/// <summary>
		/// An empty font name shows a message and returns. Passes that already ran stay in the
		/// document, Save is skipped and the dialog stays open. For example, with digits set to
		/// Arial and letters left empty, the digits change but nothing is saved.
		/// </summary>
		private void BtnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				string szResult="";
				if (chkboxFont.Checked)
				{
					if (cobFont1.Text.Length==0)
					{
						MessageBox.Show("请选择或者输入被替换字体的名称!", this.Text);
						return;
					}
					if (cobFont2.Text.Length==0)
					{
						MessageBox.Show("请选择或者输入要替换字体的名称!", this.Text);
						return;
					}
					WordApp.Selection.Find.ClearFormatting();
					WordApp.Selection.Find.Replacement.ClearFormatting();
					// Empty find and replace text with Format true matches on formatting alone.
					// All text in cobFont1's font then takes cobFont2's font.
					WordApp.Selection.Find.Text = "";
					WordApp.Selection.Find.Replacement.Text = "";
					WordApp.Selection.Find.Forward = true;
					WordApp.Selection.Find.Wrap = WdFindWrap.wdFindContinue;
					WordApp.Selection.Find.Format = true;
					WordApp.Selection.Find.MatchByte = true;
					WordApp.Selection.Find.MatchCase = false;
					WordApp.Selection.Find.MatchWholeWord = false;
					WordApp.Selection.Find.CorrectHangulEndings = false;
					WordApp.Selection.Find.HanjaPhoneticHangul = false;
					WordApp.Selection.Find.MatchWildcards = false;
					WordApp.Selection.Find.MatchSoundsLike = false;
					WordApp.Selection.Find.MatchAllWordForms = false;
				
					WordApp.Selection.Find.Font.Name = cobFont1.Text;
					// Both fonts are read from Text, so a name typed rather than picked from the list
					// is used as it stands.
					WordApp.Selection.Find.Replacement.Font.Name= cobFont2.Text;
					object missingValue=System.Type.Missing;
					object replaceAllObject=WdReplace.wdReplaceAll;
					WordApp.Selection.Find.Execute(ref missingValue,ref missingValue,
						ref missingValue,ref missingValue,ref missingValue,
						ref missingValue,ref missingValue,ref missingValue,
						ref missingValue,ref missingValue,ref replaceAllObject,
						ref missingValue,ref missingValue,ref missingValue,
						ref missingValue);
					WordApp.Selection.Find.ClearFormatting();
					WordApp.Selection.Find.Replacement.ClearFormatting();
					// Later passes append to szResult, so the status bar lists every change made.
					szResult=cobFont1.Text+"已改为:"+cobFont2.Text;
				}
				if (chkNumber.Checked)
				{
					if(cobNumber.Text == "")
					{
						MessageBox.Show("未指定数字字体!", this.Text);
						return;
					}
					string fontName = cobNumber.Text;
					// The bool from ChangeFont is ignored, so a document with no digits still
					// reports success.
					this.ChangeFont("^#",fontName);//	替换数字或字母字体   (1-9|a-zA-Z)      
					// This only sets the value in memory. It is persisted by Save at the end, and
					// only if every checked pass completes.
					Properties.Settings.Default.数字字体= fontName;
					szResult=szResult+" 数字字体改为:"+fontName;
				}
				if (chkLetter.Checked)
				{
					if(cobLetter.Text == "")
					{
						MessageBox.Show("未指定字母字体!", this.Text);
						return;
					}
					string fontName = cobLetter.Text;
					ChangeFont("^$",fontName);//替换数字或字母字体      
					Properties.Settings.Default.英文字体= fontName;
					szResult=szResult+" 字母字体改为:"+fontName;
				}

				// The message is written to Word's own status bar, not to this form.
				WordApp.StatusBar = szResult;
				Properties.Settings.Default.Save();
				this.Close();
			}
			catch(Exception ee) 
			{
				// Any failure, COM errors included, is shown with its source. The dialog stays
				// open so the user can retry.
				MessageBox.Show(ee.Message+"\r\n\r\n"+ee.Source,
					"设置字体时出错",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);
				return ;
			}
		}

		private void ChkboxFont_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chkboxFont.Checked || chkNumber.Checked || chkLetter.Checked) btnOK.Enabled = true;
			else btnOK.Enabled = false;

			cobFont1.Enabled=chkboxFont.Checked;
			cobFont2.Enabled=chkboxFont.Checked;
		}

		/// <summary>
		/// Raised by F1, or by clicking the control after the title-bar help button. It shows a
		/// popup at the mouse position.
		/// </summary>
		private void CobFont1_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			Help.ShowPopup(cobFont1, "选择要更改的字体,如果本机不含该字体,也可以直接输入该字体正确的名称.", hlpevent.MousePos);
		}

		private void FrmFontChangeDialog_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// e.Cancel is left unset, so the form still enters help mode after this popup.
			Help.ShowPopup(this, "点击帮助按钮后,再点击不懂的地方或控件,可以获得帮助.", Control.MousePosition);
		}
		private void CobFont2_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{			
			Help.ShowPopup((Control)sender, "在这里选择要替换的字体,你也可以输入字体的部分名称,助手会帮你找到类似字体.", hlpevent.MousePos);
		}

		private void CobNumber_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			Help.ShowPopup((Control)sender, "在这里指定数字要使用的字体,你可以输入字体的部分名称,助手会帮你找到类似字体", hlpevent.MousePos);
		}

		private void CobLetter_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			Help.ShowPopup((Control)sender, "在这里指定字母要使用的字体,你可以输入字体的部分名称,助手会帮你找到类似字体", hlpevent.MousePos);
		}

		private void ChkLetter_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			Help.ShowPopup((Control)sender, "要更改字母字体,请勾选此处", hlpevent.MousePos);
		}

		private void ChkNumber_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			Help.ShowPopup((Control)sender, "要更改数字字体,请勾选此处", hlpevent.MousePos);
		}

		private void ChkboxFont_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			Help.ShowPopup((Control)sender, "要替换指定的字体,请勾选此处", hlpevent.MousePos);
		}

		public FrmFontChangeDialog()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		#region Windows 窗体设计器
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.ComboBox cobNumber;
		private System.Windows.Forms.CheckBox chkNumber;
		private System.Windows.Forms.CheckBox chkLetter;
		private System.Windows.Forms.ComboBox cobLetter;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox chkboxFont;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// cobFont1 holds the font to find. cobFont2 holds the font that replaces it.
		/// </summary>
		private System.Windows.Forms.ComboBox cobFont1;
		private System.Windows.Forms.ComboBox cobFont2;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// 必要的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer's components container is released here. The Word application
			// object is not disposed by this form.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.cobNumber = new System.Windows.Forms.ComboBox();
            this.chkNumber = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkLetter = new System.Windows.Forms.CheckBox();
            this.cobLetter = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkboxFont = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cobFont1 = new System.Windows.Forms.ComboBox();
            this.cobFont2 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 229);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(398, 43);
            this.panel1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(311, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 27);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(210, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 27);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // cobNumber
            // 
            this.cobNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cobNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cobNumber.Enabled = false;
            this.cobNumber.FormattingEnabled = true;
            this.cobNumber.Location = new System.Drawing.Point(198, 27);
            this.cobNumber.Name = "cobNumber";
            this.cobNumber.Size = new System.Drawing.Size(153, 20);
            this.cobNumber.TabIndex = 1;
            this.cobNumber.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CobNumber_HelpRequested);
            // 
            // chkNumber
            // 
            this.chkNumber.AutoSize = true;
            this.chkNumber.Location = new System.Drawing.Point(20, 31);
            this.chkNumber.Name = "chkNumber";
            this.chkNumber.Size = new System.Drawing.Size(162, 16);
            this.chkNumber.TabIndex = 2;
            this.chkNumber.Text = "更改数字(比如&123)的字体";
            this.chkNumber.UseVisualStyleBackColor = true;
            this.chkNumber.CheckedChanged += new System.EventHandler(this.ChkNumber_CheckedChanged);
            this.chkNumber.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ChkNumber_HelpRequested);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 18);
            this.label1.Margin = new System.Windows.Forms.Padding(0, 10, 10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(281, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "使用前，请勾选要更改的类型，然后选择指定字体。";
            // 
            // chkLetter
            // 
            this.chkLetter.AutoSize = true;
            this.chkLetter.Location = new System.Drawing.Point(20, 68);
            this.chkLetter.Name = "chkLetter";
            this.chkLetter.Size = new System.Drawing.Size(162, 16);
            this.chkLetter.TabIndex = 4;
            this.chkLetter.Text = "更改字母(比如&abc)的字体";
            this.chkLetter.UseVisualStyleBackColor = true;
            this.chkLetter.CheckedChanged += new System.EventHandler(this.ChkLetter_CheckedChanged);
            this.chkLetter.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ChkLetter_HelpRequested);
            // 
            // cobLetter
            // 
            this.cobLetter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cobLetter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cobLetter.Enabled = false;
            this.cobLetter.FormattingEnabled = true;
            this.cobLetter.ItemHeight = 12;
            this.cobLetter.Location = new System.Drawing.Point(198, 66);
            this.cobLetter.Name = "cobLetter";
            this.cobLetter.Size = new System.Drawing.Size(153, 20);
            this.cobLetter.TabIndex = 3;
            this.cobLetter.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CobLetter_HelpRequested);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(398, 229);
            this.panel2.TabIndex = 4;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkboxFont);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.cobFont1);
            this.groupBox2.Controls.Add(this.cobFont2);
            this.groupBox2.Location = new System.Drawing.Point(12, 43);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(379, 66);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // chkboxFont
            // 
            this.chkboxFont.AutoSize = true;
            this.chkboxFont.Location = new System.Drawing.Point(6, 0);
            this.chkboxFont.Name = "chkboxFont";
            this.chkboxFont.Size = new System.Drawing.Size(126, 16);
            this.chkboxFont.TabIndex = 11;
            this.chkboxFont.Text = "按指定字体替换(&S)";
            this.chkboxFont.UseVisualStyleBackColor = true;
            this.chkboxFont.CheckedChanged += new System.EventHandler(this.ChkboxFont_CheckedChanged);
            this.chkboxFont.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.ChkboxFont_HelpRequested);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(173, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "==>";
            // 
            // cobFont1
            // 
            this.cobFont1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cobFont1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cobFont1.Enabled = false;
            this.cobFont1.FormattingEnabled = true;
            this.cobFont1.Location = new System.Drawing.Point(16, 31);
            this.cobFont1.Name = "cobFont1";
            this.cobFont1.Size = new System.Drawing.Size(153, 20);
            this.cobFont1.TabIndex = 10;
            this.cobFont1.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CobFont1_HelpRequested);
            // 
            // cobFont2
            // 
            this.cobFont2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cobFont2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cobFont2.Enabled = false;
            this.cobFont2.FormattingEnabled = true;
            this.cobFont2.Location = new System.Drawing.Point(198, 31);
            this.cobFont2.Name = "cobFont2";
            this.cobFont2.Size = new System.Drawing.Size(153, 20);
            this.cobFont2.TabIndex = 9;
            this.cobFont2.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CobFont2_HelpRequested);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cobLetter);
            this.groupBox1.Controls.Add(this.chkLetter);
            this.groupBox1.Controls.Add(this.cobNumber);
            this.groupBox1.Controls.Add(this.chkNumber);
            this.groupBox1.Location = new System.Drawing.Point(13, 115);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(379, 108);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "按类型更改字体";
            // 
            // FrmFontChangeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(398, 272);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFontChangeDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "字体更改对话框";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.FrmFontChangeDialog_HelpButtonClicked);
            this.Load += new System.EventHandler(this.FrmFontChangeDialog_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
		#endregion

	}
}
