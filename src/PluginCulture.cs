/*
 * Localises WinForms and DevExpress UI text from an embedded resource table, using keys built as
 * "FormName.ControlName". Initialize must run first to create the shared ResourceManager.
 * SetLanguage then picks the thread's UI culture, which that manager uses for every later lookup.
 * The Translate and TranslateMenu methods walk forms, controls, menus and grids, and call
 * GetString with a key for each element. GetString falls back to a "Shared" key and then to the
 * element's current text, so untranslated elements keep what they already show.
 */
using System;
using System.Windows;
using System.Threading;
using System.Resources;
using System.Globalization;
using System.Windows.Forms;
using System.Reflection;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars.Ribbon;

namespace FT6KGateCtrl.DevicePlugIn
{
	public class PluginCulture
	{
		private const string LANGUAGE_RESOURCES = "FT6KGateCtrl.DevicePlugIn.LanguageRes.Strings";
		/// <summary>
		/// Language ids accepted by SetLanguage; any other value is treated as IT.
		/// </summary>
		public const int IT = 0, EN = 1, DE = 2;

		/// <summary>
		/// Null until Initialize runs. If it is still null, both lookups in GetString throw, the
		/// exceptions are caught, and every call returns def_str.
		/// </summary>
		private static ResourceManager m_rm;

		public static void Initialize()
		{
			m_rm = new ResourceManager(LANGUAGE_RESOURCES, Assembly.GetExecutingAssembly());
		}
		/// <summary>
		/// Changes only the calling thread's CurrentUICulture, so it must run on the UI thread
		/// before any Translate call.
		/// </summary>
		public static void SetLanguage(int lang_id)
		{
			switch (lang_id)
			{
				case IT:
					Thread.CurrentThread.CurrentUICulture = new CultureInfo("it");
					break;
				case EN:
					Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
					break;
				case DE:
					Thread.CurrentThread.CurrentUICulture = new CultureInfo("de");
					break;
				default:
					Thread.CurrentThread.CurrentUICulture = new CultureInfo("it");
					break;
			}
		}
    /// <summary>
    /// Returns def_str when neither the exact key nor the "Shared" variant has non-empty text, and
    /// also when any lookup throws. A null or empty translation therefore never overwrites a
    /// control's text.
    /// </summary>
    public static string GetString(string key, string def_str)
		{
			string s;

			try 
			{
				s = m_rm.GetString(key);
				if (s == null || s == "")
                {
					// A missing key goes on to the Shared lookup below.
					throw new MissingManifestResourceException(key);
				
                }
				else
                {
					return s;
				}
			
			}
			catch 
			{
				// NOTA: Se la traduzione è per la Shared si sostituiscono il primo e il
				// secondo punto (Es: FeatureAdjust.frmFeatureAdjust.cbTimeouts500 si traforma
				// in Shared.frmFeatureAdjust.cbTimeouts500)
				// Ciò serve per utilizzare delle stringhe uguali per i form diversi.
				try 
				{
					// A key without a dot, such as a bare form name, has no Shared variant and
					// falls through to def_str.
					string[] divided_key = key.Split(new char[] {'.'});

					// The Shared fallback runs when the lookup above finds no text. The first
					// segment is replaced, so
					// "frmFeatureAdjust.cbTimeouts500" is retried as "Shared.cbTimeouts500".
					if (divided_key.Length > 1)
					{
						key = "Shared";
						for (int i=1; i<divided_key.Length; i++)
							key += '.' + divided_key[i];

						s = m_rm.GetString(key);
						if (s == null || s == "")
							return def_str;
						else
							return s;
					}
				}
				catch {}
			}
			// Reached when the first lookup fails and the key has a single segment, or when the
			// Shared lookup throws.
			return def_str;
		}
		public static void Translate(Control ctrl)
		{
			try
			{
				// If the control has no top-level form, TopLevelControl is null. The exception is
				// swallowed and the text stays unchanged.
				ctrl.Text = GetString(ctrl.TopLevelControl.Name + "." + ctrl.Name, ctrl.Text);
			}
			catch {}
		}

		public static void Translate(Form form)
		{
			// The form caption uses the form name twice, e.g. "frmMain.frmMain".
			form.Text = GetString(form.Name + "." + form.Name, form.Text);
			TranslateControls(form, form.Controls);
		}

		#region Traduzioni per Winform

		/// <summary>
		/// Only GroupControl, PanelControl and XtraTabPage children are visited recursively;
		/// children of other containers are left as they are. Each control has its own try/catch,
		/// so one failure does not stop the loop.
		/// </summary>
		public static void TranslateControls(Form form, Control.ControlCollection container)
		{
			int no;
			string key;

			foreach (Control c in container)
			{
				try 
				{
					// Everything from the first underscore on is dropped, so "retina_2" and
					// "retina_3" share the key "form.retina".
					if ((no = c.Name.IndexOf('_')) >= 0)
						key = form.Name + "." + c.Name.Remove(no);		// los name : retina_ ->  retina
					else
						key = form.Name + "." + c.Name;

					if (c is Label)
						((Label) c).Text = GetString(key, ((Label) c).Text);

					else if (c is LabelControl)
						((LabelControl) c).Text = GetString(key, ((LabelControl) c).Text);

					else if (c is CheckBox)
						((CheckBox) c).Text = GetString(key, ((CheckBox) c).Text);

					// tradotto testo e tooltip del CheckEdit
					else if (c is CheckEdit)
					{
						((CheckEdit) c).Text = GetString(key, ((CheckEdit) c).Text);
						TranslateSuperToolTip(((CheckEdit) c).SuperTip, key);
					}

					else if (c is RadioButton)
						((RadioButton) c).Text = GetString(key, ((RadioButton) c).Text);

					else if (c is Button)
						((Button) c).Text = GetString(key, ((Button) c).Text);

					else if (c is SimpleButton)
						((SimpleButton) c).Text = GetString(key, ((SimpleButton) c).Text);

					else if (c is GroupControl)
					{
						((GroupControl) c).Text = GetString(key, ((GroupControl) c).Text);
						TranslateControls(form, ((GroupControl) c).Controls);
					}
					else if (c is PanelControl)
					{
						((PanelControl) c).Text = GetString(key, ((PanelControl) c).Text);
						TranslateControls(form, ((PanelControl) c).Controls);
					}
					else if (c is XtraTabControl)
					{
						foreach (XtraTabPage t in ((XtraTabControl) c).TabPages)
						{
							// Tab page keys include the tab control's name, e.g.
							// "frmX.tabMain.pageSetup".
							t.Text = GetString(form.Name + "." + ((XtraTabControl) c).Name + "." + t.Name, t.Text);
							TranslateControls(form, t.Controls);
						}
					}
					else if (c is ComboBoxEdit)
					{
						// Clearing the items resets the selection, so the index is saved here and
						// restored after the items are rebuilt.
						int si = ((ComboBoxEdit) c).SelectedIndex;
						ComboBoxEdit my_combo = new ComboBoxEdit();

						for (int i=0; i<((ComboBoxEdit) c).Properties.Items.Count; i++)
							my_combo.Properties.Items.Add(((ComboBoxEdit) c).Properties.Items[i]);

						((ComboBoxEdit) c).Properties.Items.Clear();

						// Item i gets its own key, e.g. "frmX.cbMode.[0]". An item with no
						// translation keeps its ToString() text.
						for (int i=0; i<my_combo.Properties.Items.Count; i++)
							((ComboBoxEdit) c).Properties.Items.Add(GetString(key + ".[" + i.ToString() + "]", my_combo.Properties.Items[i].ToString()));
						my_combo.Dispose();

						((ComboBoxEdit) c).SelectedIndex = si;
						TranslateSuperToolTip(((ComboBoxEdit) c).SuperTip, key);
					}
					else if (c is SpinEdit)
					{
						TranslateSuperToolTip(((SpinEdit) c).SuperTip, key);
					}
					else if (c is RibbonControl)
						TranslateMenu(form, (RibbonControl) c);
				}
				catch {}
			}
		}

		// MENU CONTESTUALE DI WINFORM
		public static void TranslateMenu(Form form, ContextMenuStrip menu)
		{
			foreach (ToolStripItem item in menu.Items)
				item.Text = GetString(form.Name + "." + menu.Name + "." + item.Name, item.Text);
		}

		// MENU DEL RIBBON
		public static void TranslateMenu(Form form, RibbonControl menu)
		{
			// Bar items, pages and page groups all use keys of the form "form.ribbon.element".
			foreach (BarItem item in menu.Items)
				item.Caption = GetString(form.Name + "." + menu.Name + "." + item.Name, item.Caption);

			foreach (RibbonPage page in menu.Pages)
			{
				page.Text = GetString(form.Name + "." + menu.Name + "." + page.Name, page.Text);

				foreach (RibbonPageGroup group in page.Groups)
					group.Text = GetString(form.Name + "." + menu.Name + "." + group.Name, group.Text);
			}
		}

		// BARMANAGER
		public static void TranslateMenu(Form form, BarManager bar)
		{
			// Unlike the ribbon, these keys omit the manager's name: "form.item".
			foreach (BarItem item in bar.Items)
				item.Caption = GetString(form.Name + "." + item.Name, item.Caption);
		}

		public static void TranslateGridView(Form form, GridView grid)
		{
			// Columns are keyed by FieldName, not by column Name.
			foreach (GridColumn col in grid.Columns)
				col.Caption = GetString(form.Name + "." + grid.Name + "." + col.FieldName, col.Caption);
		}

		private static void TranslateSuperToolTip(SuperToolTip tooltip, string key)
		{
			try
			{
				// Only tooltips with at least two items are changed. The title comes from the
				// single key "Shared.ToolTipTitle" and the body from key + ".ToolTip".
				if (tooltip.Items.Count >= 2)
				{
					if (tooltip.Items[0] is ToolTipTitleItem)
						((ToolTipTitleItem) tooltip.Items[0]).Text = GetString("Shared.ToolTipTitle",
							((ToolTipTitleItem) tooltip.Items[0]).Text);

					if (tooltip.Items[1] is ToolTipItem)
						((ToolTipItem) tooltip.Items[1]).Text = GetString(key + ".ToolTip",
							((ToolTipItem) tooltip.Items[1]).Text);
				}
			}
			catch {}
		}

		#endregion
	}
}
