/*
 * Loads one access-control slot of the parent MainForm into the controls and writes edits straight
 * back to it. InitControls(id) must run first: it sets m_id and fills the controls and EntryList
 * from cpAccessConfig[id] and cpAccessEntry[id, i], with m_Init set so the change handlers don't
 * write back. Parameter edits go through EditValueChanged. The grid edits EntryList in place, and
 * Add, Delete and cell edits then call Commit, which rewrites every entry slot for the id from
 * EntryList.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;

using FT6KGateCtrl.DevicePlugIn;

namespace FT6KGateCtrl.DevicePlugIn.Forms
{
    //
    // Pagina con i parametri generali Programmazione 
    //
    public partial class FAccessControl : FTemplate
    {
        /// <summary>
        /// ACEntry rows with no gaps, at most MainForm.NUM_AC_ENTRIES, since btnAddEntry_Click
        /// stops adding at that count. List index i becomes slot i in Commit.
        /// </summary>
        ArrayList EntryList;

        public FAccessControl(MainForm mf)
        {
            InitializeComponent();
            m_Parent = mf;
            Translate();
            EntryList = new ArrayList();
        }

        public override void Translate()
        {
            base.Translate();

            PluginCulture.TranslateGridView(this, viewEntry);
        }
        
        public override void InitControls(int id)
        {
            m_id = id;
            m_Init = true;

            Utility.InitComboBoxFunction(m_Parent.cpAccessConfig[m_id].IdMode, ref cbIdMode);
            seBadgePinTimeout.Value = m_Parent.cpAccessConfig[m_id].BadgePinTimeout;
            ceUseReader1.Checked = m_Parent.cpAccessConfig[m_id].UseReader_1;
            ceUseReader2.Checked = m_Parent.cpAccessConfig[m_id].UseReader_2;

            // Numero massimo di codici PIN/BADGE caricati
            EntryList.Clear();
            // A slot with badge 0 and an empty PIN counts as free and is skipped. Later filled
            // slots move up: if only slots 0 and 3 are filled, they become rows 0 and 1, and the
            // next Commit saves them to slots 0 and 1.
            for (int i = 0; i < MainForm.NUM_AC_ENTRIES; ++i)
            {
                uint badgenr = m_Parent.cpAccessEntry[m_id, i].Badge;
                string pin = m_Parent.cpAccessEntry[m_id, i].Pin;

                if ((badgenr > 0) || (pin != "" ))
                {
                    EntryList.Add(new ACEntry(badgenr, pin));
                }
            }

            viewEntry.BeginUpdate();

            // The grid is bound only when at least one slot is filled; adding the first row binds
            // it in btnAddEntry_Click. A bound grid is refreshed, as the list was refilled in place.
            if (EntryList.Count > 0)
            {
                gridEntry.DataSource = EntryList;
            }
            viewEntry.RefreshData();

            viewEntry.EndUpdate();

            lEntryCount.Text = String.Format("{0} / {1}", EntryList.Count, MainForm.NUM_AC_ENTRIES);

            m_Init = false;
        }

        /// <summary>
        /// Shared by all four parameter editors, so every change writes all four fields. m_Init
        /// stops this from writing back while InitControls is loading values.
        /// </summary>
        private void EditValueChanged(object sender, EventArgs e)
        {
            if (!m_Init)
            {
                m_Parent.cpAccessConfig[m_id].IdMode = Utility.GetComboBoxFunction(cbIdMode);
                m_Parent.cpAccessConfig[m_id].BadgePinTimeout = seBadgePinTimeout.Value;
                m_Parent.cpAccessConfig[m_id].UseReader_1 = ceUseReader1.Checked;
                m_Parent.cpAccessConfig[m_id].UseReader_2 = ceUseReader2.Checked;
            }
        }
        
        /// <summary>
        /// Index 2 is "PIN + BADGE" in the combo's item list. The timeout editor is enabled only
        /// for that mode.
        /// </summary>
        private void cbIdMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbIdMode.SelectedIndex == 2)
            {
                seBadgePinTimeout.Enabled = true;
            }
            else
            {
                seBadgePinTimeout.Enabled = false;
            }
        }

        //
        // Aggiunta nuovo codice PIN e Badge agli utenti autorizzati
        //
        private void btnAddEntry_Click(object sender, EventArgs e)
        {
            // When the list is already full, no row is added, but the grid is still refreshed,
            // focus moves to the last row and Commit runs.
            viewEntry.BeginUpdate();

            //
            // Inserimento a fine lista
            //
            if (EntryList.Count < MainForm.NUM_AC_ENTRIES)
            {
                EntryList.Add(new ACEntry(0, ""));
            }

            // This also binds the grid when InitControls left it unbound because the list was
            // empty.
            gridEntry.DataSource = EntryList;
            // The list is the same object, so the view is told that its rows changed.
            viewEntry.RefreshData();

            viewEntry.MoveLast();

            viewEntry.EndUpdate();
            Commit();
        }

        private void btnDeleteEntry_Click(object sender, EventArgs e)
        {
            // Removes the selected rows from the bound EntryList. Commit then moves the remaining
            // rows to the first slots and clears the slots after them.
            viewEntry.DeleteSelectedRows();
            Commit();
        }


        private void gvEntry_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            Commit();
        }

        /// <summary>
        /// Every slot is rewritten. For example, with 10 slots and 3 rows, slots 0 to 2 get the
        /// rows and slots 3 to 9 are set to badge 0 and an empty PIN, which InitControls treats as
        /// free. Any exception is shown in a message box. The finally block updates the count label
        /// even after an error.
        /// </summary>
        private void Commit()
        {
            try
            {
                if (!m_Init)
                {
                    //
                    //  allinea la struct con l'interfaccia
                    //
                    for (int i = 0; i < MainForm.NUM_AC_ENTRIES; ++i)
                    {
                        if (i < EntryList.Count)
                        {
                            m_Parent.cpAccessEntry[m_id, i].Badge = ((ACEntry)EntryList[i]).Badge;
                            m_Parent.cpAccessEntry[m_id, i].Pin = ((ACEntry)EntryList[i]).Pin;
                        }
                        else
                        {
                            m_Parent.cpAccessEntry[m_id, i].Badge = 0x0000;
                            m_Parent.cpAccessEntry[m_id, i].Pin = "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(PluginCulture.GetString("Msg.UnexpectedError", "Si é verificato un errore inatteso.") + "\n" + ex.Message,
                                               PluginCulture.GetString("Msg.Error", "Errore"),
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Error);

            }
            finally {
                lEntryCount.Text = String.Format("{0} / {1}", EntryList.Count, MainForm.NUM_AC_ENTRIES);
            }
        }
    }
}
