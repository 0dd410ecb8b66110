/*
 * Combines a text box and a browse button into a folder picker whose Text property mirrors the box
 * and also copies the path into a public strPath object. Picking a folder goes through the same
 * Text setter, so the box and strPath stay in step.
 */
using System;
using System.Windows.Forms;
using evneZo;

namespace SydaVia.Forms
{
	public class UserControl_folderSelect : UserControl
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.TextBox textBox_dir;
		private System.Windows.Forms.Button button_dir;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog_sel;

		/// <summary>
		/// Refreshed from the text box only when Text is read or set, so typing alone does not
		/// update it.
		/// </summary>
		public strPath _strPath = new strPath();

		public UserControl_folderSelect()
		{
			InitializeComponent();
		}

		private void button_dir_Click(object sender, EventArgs e)
		{
			try
			{
				folderBrowserDialog_sel.Description = "Image save folder";
				folderBrowserDialog_sel.ShowNewFolderButton = false;
				folderBrowserDialog_sel.RootFolder = Environment.SpecialFolder.MyComputer;
				if (folderBrowserDialog_sel.ShowDialog() == DialogResult.OK)
				{
					Text = folderBrowserDialog_sel.SelectedPath;
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("Import failed because " +
					ex.Message + " , please try again later.");
			}
		}

		public override string ToString()
		{
			return "UserControl_folderSelect";
		}


		/// <summary>
		/// The getter copies the box's current text into _strPath before returning it, so typed
		/// edits reach _strPath on the next read.
		/// </summary>
		public override string Text
		{
			get
			{
				_strPath._Text = this.textBox_dir.Text;
				return _strPath._Text;
			}

			set
			{
				this.textBox_dir.Text = value;
				_strPath._Text = value;
			}
		}




		#region 코드 디자이너에서 생성한 코드
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl_folderSelect));
			this.textBox_dir = new System.Windows.Forms.TextBox();
			this.button_dir = new System.Windows.Forms.Button();
			this.folderBrowserDialog_sel = new System.Windows.Forms.FolderBrowserDialog();
			this.SuspendLayout();
			// 
			// textBox_dir
			// 
			resources.ApplyResources(this.textBox_dir, "textBox_dir");
			this.textBox_dir.Name = "textBox_dir";
			// 
			// button_dir
			// 
			resources.ApplyResources(this.button_dir, "button_dir");
			this.button_dir.Name = "button_dir";
			this.button_dir.UseVisualStyleBackColor = true;
			this.button_dir.Click += new System.EventHandler(this.button_dir_Click);
			// 
			// UserControl_folderSelect
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.button_dir);
			this.Controls.Add(this.textBox_dir);
			this.Name = "UserControl_folderSelect";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion




	}

}
