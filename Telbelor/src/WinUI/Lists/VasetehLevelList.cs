/*
 * Shows a searchable, sortable grid of vaseteh level records loaded through VasetehLevelDA, and
 * stores each user's column visibility, column widths and form bounds through SetupNetDA. Every
 * reload joins the static myWhereStr, ColumnSearch and _SortMode into the text passed to FindDTO,
 * so each search handler rewrites myWhereStr first, and New and Edit reload with whatever filter
 * is current. Those fields and the grid reference dv are static, so they are shared by every
 * instance and keep their values after the form closes. The constructor binds the grid and builds
 * the column menu before Load applies the saved bounds.
 */
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace Telbelor.WinUI.Lists
{
	public class VasetehLevelList : BaseList1
	{
		/// <summary>
		/// Qualified column used in the LIKE and equality filters and in the ORDER BY clause.
		/// </summary>
		public static string ColumnSearch = "dbo.VasetehLevel.LevelName";

		/// <summary>
		/// Appended right after "order by"; the constructor compares it with exactly " ASC ",
		/// spaces included, so any other value gets the descending label.
		/// </summary>
		public static string _SortMode = " ASC ";

		/// <summary>
		/// "(1=1)" lets the search handlers append "AND (...)" without checking whether a condition
		/// already exists; being static, the last filter carries over to the next instance.
		/// </summary>
		public static string myWhereStr = " Where (1=1) ";

		public AnbarDATA Anbar_Data;

		private VasetehLevelDA m_VasetehLevelDA;

		private CommonDA m_CommonDA;

		/// <summary>
		/// Assigned in each constructor, so with two instances open it points at the grid of the
		/// one built later.
		/// </summary>
		public static DataGridView dv;

		private bool DoubleClickIsForEdit;

		private SetupNetDA m_SetupNetDA;

		private MyPcDefaultDA m_MyPcDefaultDA;

		/// <summary>
		/// Scratch field reused for every menu item the constructor creates.
		/// </summary>
		private ToolStripMenuItem t1;

		private IContainer components;

		private ContextMenuStrip contextMenuStrip1;

		public VasetehLevelList()
		{
			InitializeComponent();
			m_VasetehLevelDA = new VasetehLevelDA();
			Anbar_Data = new AnbarDATA();
			m_SetupNetDA = new SetupNetDA();
			m_MyPcDefaultDA = new MyPcDefaultDA();
			m_CommonDA = new CommonDA();
			DoubleClickIsForEdit = true;
			base.Text = "سطح های واسطه";
			tabControl1.TabPages[0].Text = "ليست سطح های واسطه";
			// The grid must be bound before the column lookups below, because those columns come
			// from the returned DTO and the name indexers throw when one is missing.
			dataGridView1.DataSource = m_VasetehLevelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
			dataGridView1.Columns["VasetehLevelId"].Visible = false;
			dataGridView1.Columns["LevelCode"].HeaderText = "کد سطح";
			dataGridView1.Columns["LevelName"].HeaderText = "نام سطح";
			dataGridView1.Columns["VasetehCode"].HeaderText = "کد واسطه";
			dataGridView1.Columns["VasetehName"].HeaderText = "نام واسطه";
			dataGridView1.Columns["ParentVasetehCode"].HeaderText = "کد واسطه سطح بالاتر";
			dataGridView1.Columns["ParentVasetehName"].HeaderText = "نام واسطه سطح بالاتر";
			dv = dataGridView1;
			if (_SortMode == " ASC ")
			{
				label_NoeSortValue.Text = "صعودی";
			}
			else
			{
				label_NoeSortValue.Text = "نزولی";
			}
			// Saved column entries for this user; an empty list is treated as first use.
			IList<ListColumnDTO> list = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "VasetehLevelColList");
			if (list.Count == 0)
			{
				// Skips the column at index 0. Each item's settings key is the prefix plus the
				// column name, for example "VasetehLevelColListLevelCode".
				for (int i = 1; i < dv.ColumnCount; i++)
				{
					t1 = new ToolStripMenuItem();
					t1.CheckOnClick = true;
					t1.Text = dv.Columns[i].HeaderText;
					t1.Name = dv.Columns[i].Name;
					if (t1.Name == "LevelName")
					{
						t1.Enabled = false;
					}
					// On first use these six columns are checked and saved as shown with width
					// 100; other columns still get an unchecked menu item, but their grid
					// visibility is left as it is.
					if (((t1.Name == "LevelName" || t1.Name == "LevelCode") || t1.Name == "VasetehCode") || t1.Name == "VasetehName" || t1.Name == "ParentVasetehCode" || t1.Name == "ParentVasetehName")
					{
						t1.Checked = true;
						m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "VasetehLevelColList" + t1.Name, true);
						m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "VasetehLevelColList" + t1.Name, 100);
					}
					else
					{
						t1.Checked = false;
					}
					contextMenuStrip1.Items.Add(t1);
				}
			}
			else
			{
				// With saved settings, each column is hidden first and shown only if its matching
				// entry has HasShow true. LevelName's item is forced checked and disabled, but its
				// visibility still comes from the saved entry.
				for (int j = 1; j < dataGridView1.ColumnCount; j++)
				{
					t1 = new ToolStripMenuItem();
					t1.CheckOnClick = true;
					t1.Text = dataGridView1.Columns[j].HeaderText;
					t1.Name = dataGridView1.Columns[j].Name;
					t1.Checked = false;
					dataGridView1.Columns[t1.Name].Visible = false;
					if (t1.Name == "LevelName")
					{
						t1.Enabled = false;
						t1.Checked = true;
					}
					// Linear scan; the first entry whose name matches wins.
					for (int k = 0; k < list.Count; k++)
					{
						if ("VasetehLevelColList" + t1.Name == list[k].Name)
						{
							t1.Checked = list[k].HasShow;
							dataGridView1.Columns[t1.Name].Visible = list[k].HasShow;
							dataGridView1.Columns[t1.Name].Width = list[k].ColWidth;
							break;
						}
					}
					// Unlike the first-use branch, only these six columns get a menu item here.
					if (((t1.Name == "LevelName" || t1.Name == "LevelCode") || t1.Name == "VasetehCode") || t1.Name == "VasetehName" || t1.Name == "ParentVasetehCode" || t1.Name == "ParentVasetehName")
					{
						contextMenuStrip1.Items.Add(t1);
					}
				}
			}
			dv.ContextMenuStrip = contextMenuStrip1;
			panel1.Visible = false;
			uiButton1.Enabled = false;
			label_SearchValue.Text = "نام سطح";
			// A per-machine flag, keyed by the trimmed lower-case host name, decides which search
			// box gets focus; SendKeys then queues a Left key for it.
			if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
			{
				textBox_StartWith.Select();
				SendKeys.Send("{LEFT}");
			}
			else
			{
				textBox_Contain.Select();
				SendKeys.Send("{LEFT}");
			}
		}

		/// <summary>
		/// Doubles each single quote, so a'b becomes a''b and can sit inside a quoted SQL literal;
		/// null is returned as is.
		/// </summary>
		private static string EscapeSqlLiteral(string value)
		{
			return value == null ? value : value.Replace("'", "''");
		}

		private void VasetehLevelList_Load(object sender, EventArgs e)
		{
			// An underscore anywhere after the first character of the database name hides the New,
			// Edit and Delete buttons and several menu items. An underscore at index 0 does not
			// count.
			if (SplashForm.myDataBase.IndexOf("_") > 0)
			{
				New_toolStripButton.Visible = false;
				New_toolStripButton.Enabled = false;
				Edit_toolStripButton.Visible = false;
				Edit_toolStripButton.Enabled = false;
				Delete_toolStripButton.Visible = false;
				Delete_toolStripButton.Enabled = false;
				toolStripSeparator1.Visible = false;
				toolStripSeparator2.Visible = false;
				toolStripSeparator3.Visible = false;
				toolStripSeparator4.Visible = false;
				Sayer_toolStripButton.Visible = false;
				ToolStripMenuItem_Sayer1.Visible = false;
				ToolStripMenuItem_Sayer1.Enabled = false;
				ToolStripMenuItem_Sayer2.Visible = false;
				ToolStripMenuItem_Sayer2.Enabled = false;
				ToolStripMenuItem_Sayer5.Visible = false;
				ToolStripMenuItem_Sayer5.Enabled = false;
			}
			// These controls are hidden whichever branch ran above.
			dataGridView2.Visible = false;
			Print_toolStripButton.Visible = false;
			Sayer_toolStripButton.Visible = false;
			toolStripSeparator4.Visible = false;
			toolStripSeparator5.Visible = false;
			int left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "VasetehLevelListFormLeft");
			int top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "VasetehLevelListFormTop");
			int height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "VasetehLevelListFormHeight");
			int width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "VasetehLevelListFormWidth");
			// Saved bounds apply only when both size values are positive; otherwise the designer
			// size stays.
			if (height > 0 && width > 0)
			{
				base.Left = left;
				base.Top = top;
				base.Height = height;
				base.Width = width;
			}
		}

		protected override void New_toolStripButton_Click(object sender, EventArgs e)
		{
			new VasetehLevelForm().ShowDialog();
			// The dialog result is not checked, so the grid reloads with the current filter even
			// if the dialog was cancelled.
			dataGridView1.DataSource = m_VasetehLevelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
		}

		protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
		{
			if (dataGridView1.CurrentRow == null)
			{
				return;
			}
			int vasetehLevelId = 0;
			vasetehLevelId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["VasetehLevelId"].Value);
			VasetehLevelDATA vasetehLevel = m_VasetehLevelDA.GetById(vasetehLevelId);
			// A null from GetById means the row no longer exists; the grid is reloaded so it
			// disappears.
			if (vasetehLevel == null)
			{
				MessageBox.Show("انبار مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
				dataGridView1.DataSource = m_VasetehLevelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
			}
			else
			{
				new VasetehLevelForm(vasetehLevel).ShowDialog();
				dataGridView1.DataSource = m_VasetehLevelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
			}
		}

		protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			// Each width change writes one setting, which the constructor reads back as ColWidth.
			m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "VasetehLevelColList" + e.Column.Name, dv.Columns[e.Column.Name].Width);
		}

		private void textBox_StartWith_TextChanged(object sender, EventArgs e)
		{
			// This search does not query the database: it scans the rows already loaded and
			// selects the first LevelName starting with the normalized text.
			for (int i = 0; i < dv.RowCount; i++)
			{
				if (dv.Rows[i].Cells["LevelName"].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
				{
					dv.CurrentCell = dv.Rows[i].Cells["LevelName"];
					dv.FirstDisplayedScrollingRowIndex = i;
					break;
				}
			}
		}

		private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
		{
			// Every key is marked handled. Down and Up move one row and stop at the ends; Enter
			// clicks uiButton1 through SendKeys when it is visible.
			e.Handled = true;
			if (e.KeyCode == Keys.Down)
			{
				if (dv.CurrentRow != null && dv.CurrentRow.Index < dv.RowCount - 1)
				{
					dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells["LevelName"];
				}
			}
			else if (e.KeyCode == Keys.Up)
			{
				if (dv.CurrentRow != null && dv.CurrentRow.Index > 0)
				{
					dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells["LevelName"];
				}
			}
			else if (e.KeyCode == Keys.Return && uiButton1.Visible)
			{
				uiButton1.Select();
				SendKeys.Send("{ENTER}");
			}
		}

		private void uiButton1_Click(object sender, EventArgs e)
		{
			DataGridViewRow currentRow = dataGridView1.CurrentRow;
		}

		private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButton_StartWith.Checked)
			{
				// Going back to prefix mode clears any Contain or Equal filter, reloads all rows
				// and repeats the prefix jump.
				myWhereStr = " Where (1=1) ";
				dataGridView1.DataSource = m_VasetehLevelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
				if (textBox_StartWith.Text.Length > 0)
				{
					for (int i = 0; i < dv.RowCount; i++)
					{
						if (dv.Rows[i].Cells["LevelName"].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
						{
							dv.CurrentCell = dv.Rows[i].Cells["LevelName"];
							dv.FirstDisplayedScrollingRowIndex = i;
							break;
						}
					}
				}
			}
		}

		private void button_Biyab_Click(object sender, EventArgs e)
		{
			if (textBox_Contain.Text.Length > 0)
			{
				// Example: input ab'c gives " Where (1=1) AND (dbo.VasetehLevel.LevelName Like
				// '%ab''c%') ". SafeFarsiStr runs before escaping. An empty box leaves the current
				// filter and grid unchanged.
				myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + EscapeSqlLiteral(SafeFarsiStr(textBox_Contain.Text)) + "%') ";
				dataGridView1.DataSource = m_VasetehLevelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
			}
		}

		private void VasetehLevelList_Resize(object sender, EventArgs e)
		{
			// Resets the splitter to a fixed distance after every resize.
			splitContainer1.SplitterDistance = 291;
		}

		private void VasetehLevelList_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Saves the bounds that Load reads back under the same four keys.
			m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "VasetehLevelListFormLeft", base.Location.X);
			m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "VasetehLevelListFormTop", base.Location.Y);
			m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "VasetehLevelListFormHeight", base.Height);
			m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "VasetehLevelListFormWidth", base.Width);
		}

		private void button_BiyabEqual_Click(object sender, EventArgs e)
		{
			if (textBox_EqualTo.Text.Length > 0)
			{
				// Exact-match version of the Contain search, built the same way with '=' in place
				// of LIKE.
				myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + EscapeSqlLiteral(SafeFarsiStr(textBox_EqualTo.Text)) + "') ";
				dataGridView1.DataSource = m_VasetehLevelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
			}
		}

		private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
		{
			// Up and Down move the selection only when a row is current; Enter runs the same query
			// as button_Biyab.
			if (dv.CurrentRow != null)
			{
				if (e.KeyCode == Keys.Down)
				{
					e.Handled = true;
					if (dv.CurrentRow.Index < dv.RowCount - 1)
					{
						dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells["LevelName"];
					}
				}
				else if (e.KeyCode == Keys.Up)
				{
					e.Handled = true;
					if (dv.CurrentRow.Index > 0)
					{
						dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells["LevelName"];
					}
				}
			}
			if (e.KeyCode == Keys.Return && textBox_Contain.Text.Length > 0)
			{
				myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + EscapeSqlLiteral(SafeFarsiStr(textBox_Contain.Text)) + "%') ";
				dataGridView1.DataSource = m_VasetehLevelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
			}
		}

		private void textBox_EqualTo_KeyDown(object sender, KeyEventArgs e)
		{
			// Same behavior as the Contain box, but Enter runs the exact-match query.
			if (dv.CurrentRow != null)
			{
				if (e.KeyCode == Keys.Down)
				{
					e.Handled = true;
					if (dv.CurrentRow.Index < dv.RowCount - 1)
					{
						dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells["LevelName"];
					}
				}
				else if (e.KeyCode == Keys.Up)
				{
					e.Handled = true;
					if (dv.CurrentRow.Index > 0)
					{
						dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells["LevelName"];
					}
				}
			}
			if (e.KeyCode == Keys.Return && textBox_EqualTo.Text.Length > 0)
			{
				myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + EscapeSqlLiteral(SafeFarsiStr(textBox_EqualTo.Text)) + "') ";
				dataGridView1.DataSource = m_VasetehLevelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
			}
		}

		private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// Toggles the grid column from its own state. CheckOnClick flips the menu check
			// separately, so the two stay in step only if they started equal. Names outside the
			// switch keep their visibility but are still saved below.
			string name = e.ClickedItem.Name;
			string columnName = name;
			switch (columnName)
			{
			case "LevelCode":
				dv.Columns["LevelCode"].Visible = !dv.Columns["LevelCode"].Visible;
				break;
			case "LevelName":
				dv.Columns["LevelName"].Visible = !dv.Columns["LevelName"].Visible;
				break;
			case "VasetehCode":
				dv.Columns["VasetehCode"].Visible = !dv.Columns["VasetehCode"].Visible;
				break;
			case "VasetehName":
				dv.Columns["VasetehName"].Visible = !dv.Columns["VasetehName"].Visible;
				break;
			case "ParentVasetehCode":
				dv.Columns["ParentVasetehCode"].Visible = !dv.Columns["ParentVasetehCode"].Visible;
				break;
			case "ParentVasetehName":
				dv.Columns["ParentVasetehName"].Visible = !dv.Columns["ParentVasetehName"].Visible;
				break;
			}
			// Stores visibility and width under the prefixed key that the constructor matches
			// against list[k].Name.
			m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "VasetehLevelColList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Visible);
			m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "VasetehLevelColList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Width);
		}

		protected override void Dispose(bool disposing)
		{
			// components owns contextMenuStrip1, so disposing it also releases the menu.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets up only the context menu and this form's layout. It wires the event handlers to
		/// controls such as panel1, splitContainer1 and the search boxes, which are declared
		/// outside this class, most likely in BaseList1.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.panel1.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
			this.uiGroupBox_SearchType.SuspendLayout();
			this.SuspendLayout();
			this.panel1.Location = new System.Drawing.Point(0, 525);
			this.panel1.Size = new System.Drawing.Size(854, 59);
			this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
			this.splitContainer1.Location = new System.Drawing.Point(0, 59);
			this.splitContainer1.Size = new System.Drawing.Size(854, 466);
			this.splitContainer1.SplitterDistance = 323;
			this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
			this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
			this.tabPage1.Size = new System.Drawing.Size(514, 430);
			this.tabControl1.Size = new System.Drawing.Size(522, 462);
			this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.textBox_Contain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Contain_KeyDown);
			this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
			this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
			this.button_BiyabEqual.Click += new System.EventHandler(this.button_BiyabEqual_Click);
			this.textBox_EqualTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.textBox_EqualTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_EqualTo_KeyDown);
			this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.contextMenuStrip1.Size = new System.Drawing.Size(153, 26);
			this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 16f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(854, 606);
			base.Margin = new System.Windows.Forms.Padding(6);
			base.Name = "VasetehLevelList";
			base.Text = "VasetehLevelList";
			base.Load += new System.EventHandler(VasetehLevelList_Load);
			base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(VasetehLevelList_FormClosed);
			base.Resize += new System.EventHandler(VasetehLevelList_Resize);
			base.Controls.SetChildIndex(this.panel1, 0);
			base.Controls.SetChildIndex(this.splitContainer1, 0);
			this.panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
			this.uiGroupBox_SearchType.ResumeLayout(false);
			this.uiGroupBox_SearchType.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
