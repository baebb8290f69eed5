/*
 * Edits the settings of one digital output channel, chosen by the index passed to InitControls, in
 * configuration objects held by the parent form. InitControls copies those values into the
 * controls while m_Init is set, so the change handlers ignore the events this raises. After that,
 * any edit in the general tab makes EditValueChanged write every general value back. Scenes are
 * copied into SceneList as DOScene rows and bound to the grid. Each add, delete or cell edit calls
 * SceneCommit, which rewrites the whole scene table from that list.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Echelon.LNS.Interop;
using System.ComponentModel;

namespace FT6KGateCtrl.DevicePlugIn.Forms
{
    // Class to encapsulate the Scene data to be showed in the GridControl.
    public class DOScene
    {
        [DisplayName("DO.SceneNr")]
        [DescriptionAttribute("Described.DO.SceneNr")]
        public int SceneNr { get; set; }
        /// <summary>
        /// Holds the value of the riState combo: 0 for OFF, 1 for ON, 255 for no action.
        /// </summary>
        [DisplayName("DO.Scene.State")]
        [DescriptionAttribute("Described.DO.Scene.State")]
        public int State { get; set; }
        [DisplayName("DO.Scene.Learn")]
        [DescriptionAttribute("Described.DO.Scene.Learn")]
        public bool Learn { get; set; }
        [DisplayName("DO.Scene.Reset")]
        [DescriptionAttribute("Described.DO.Scene.Reset")]
        public bool Reset { get; set; }
        [DisplayName("DO.Scene.Delay")]
        [DescriptionAttribute("Described.DO.Scene.Delay")]
        public decimal Delay { get; set; }

        /// <summary>
        /// One grid row; SceneCommit casts SceneNr and State to byte when writing back.
        /// </summary>
        public DOScene(int sceneNr, int state, bool learn, bool reset, decimal delay)
        {
            this.SceneNr = sceneNr;
            this.State = state;
            this.Learn = learn;
            this.Reset = reset;
            this.Delay = delay;
        }
    }

    
    public partial class FDigitalOutput : FTemplate
    {
        #region Declaration

        /// <summary>
        /// Rows in grid order; row i is written to scene slot i by SceneCommit, so a row's slot
        /// depends on its position, not on its SceneNr.
        /// </summary>
        private ArrayList SceneList;

        #endregion

        #region Init Form

        public FDigitalOutput(MainForm mf)
        {
            InitializeComponent();
            m_Parent = mf;
            // Runs after InitializeComponent because it rewrites texts and combo items created
            // there.
            Translate();

            SceneList = new ArrayList();
        }


        public override void Translate()
        {
            base.Translate();

            PluginCulture.TranslateGridView(this, viewScene);

            // traduzione dei combobox
            for (int i = 0; i < (riState.Items).Count; i++)
            {
                // The key uses the item's position, so reordering riState items changes which
                // translation each one gets; the designer text is passed as the second argument.
                riState.Items[i].Description = PluginCulture.GetString(String.Format("FDigitalOutput.cbDOCmd.[{0}]", i), riState.Items[i].Description);
            }

        }


        // Initialize the form with correct values
        public override void InitControls(int id)
        {
            m_id = id;
            // Stays true until the end of this method, so the value-change events raised by the
            // assignments below do not write partial data back.
            m_Init = true;

            Utility.InitComboBoxFunction(m_Parent.cpDOConfig[m_id].DefaultState, ref cbDOCmd_DefaultState);
            Utility.InitComboBoxFunction(m_Parent.cpDOConfig[m_id].OverrideRestoreMode, ref cbOverride);

            seValueMaxSendT.Value = m_Parent.cpDOValueMaxSendT[m_id].Value;
            seOverrideMaxSendT.Value = m_Parent.cpDOOvrdMaxSendT[m_id].Value;
            seValueMaxRcvT.Value = m_Parent.cpDOValueMaxRcvT[m_id].Value;
            seOverrideMaxRcvT.Value = m_Parent.cpDOOvrdMaxRcvT[m_id].Value;
            seOnDelay.Value = m_Parent.cpDOConfig[m_id].OnDelay;
            seOffDelay.Value = m_Parent.cpDOConfig[m_id].OffDelay;
            seAutoOffDelay.Value = m_Parent.cpDOConfig[m_id].AutoOffDelay;
            ceRestartAutoOffDelay.Checked = m_Parent.cpDOConfig[m_id].RestartAutoOffDelay;

            // DOScene
            if (m_Parent.m_LcaSystem.MgmtMode == LcaMgmtMode.lcaMgmtModePropagateConfigUpdates)
            {
                // Outside this management mode, the scene table already held by the parent is used
                // without reloading it.
                m_Parent.cpDOScene[m_id].LoadFromDevice();
            }

            SceneList.Clear();
            UCPTdoScene.Scene scene;
            for (int i = 0; i < UCPTdoScene.NUM_SCENE; i++)
            {
                scene = m_Parent.cpDOScene[m_id].GetScene(i);
                // SceneNr 0 marks an empty slot, the same marker SceneCommit writes. Empty slots
                // are dropped, so used slots 0 and 3 become rows 0 and 1 and are written back to
                // slots 0 and 1.
                if (scene.SceneNr > 0) 
                {
                    SceneList.Add(new DOScene(scene.SceneNr, scene.OutputState, scene.LearnEnabled, scene.ResetEnabled, scene.Delay));
                }
            }

            viewScene.BeginUpdate();
            // With no scenes the grid keeps its previous data source, the same list now emptied, so
            // it is refreshed. btnAddScene_Click binds the list on the first add.
            if (SceneList.Count > 0) 
            {
                gridScene.DataSource = SceneList;
            }
            viewScene.RefreshData();
            
            viewScene.EndUpdate();

            lSceneCount.Text = String.Format("{0} / {1}",SceneList.Count, UCPTdoScene.NUM_SCENE);


            m_Init = false;
        }

        #endregion

        #region GroupDefault

        /// <summary>
        /// Shared by every general control. It writes all values, not only the one that changed.
        /// </summary>
        private void EditValueChanged(object sender, EventArgs e)
        {
            if (!m_Init)
            {
                m_Parent.cpDOConfig[m_id].DefaultState = Utility.GetComboBoxFunction(cbDOCmd_DefaultState);
                m_Parent.cpDOConfig[m_id].OverrideRestoreMode = Utility.GetComboBoxFunction(cbOverride);
                m_Parent.cpDOValueMaxSendT[m_id].Value = seValueMaxSendT.Value;
                m_Parent.cpDOOvrdMaxSendT[m_id].Value = seOverrideMaxSendT.Value;
                m_Parent.cpDOValueMaxRcvT[m_id].Value = seValueMaxRcvT.Value;
                m_Parent.cpDOOvrdMaxRcvT[m_id].Value = seOverrideMaxRcvT.Value;
                m_Parent.cpDOConfig[m_id].OnDelay = seOnDelay.Value;
                m_Parent.cpDOConfig[m_id].OffDelay = seOffDelay.Value;
                m_Parent.cpDOConfig[m_id].AutoOffDelay = seAutoOffDelay.Value;
                m_Parent.cpDOConfig[m_id].RestartAutoOffDelay = ceRestartAutoOffDelay.Checked;
            }
        }

        #endregion

        #region Group Scene
        
        private void btnAddScene_Click(object sender, EventArgs e)
        {
            viewScene.BeginUpdate();
            // At the limit no row is added, but the list is still bound, refreshed and committed.
            if (SceneList.Count < UCPTdoScene.NUM_SCENE)
            {
                // New rows start as scene 1, state ON, both commands enabled, delay 0.
                SceneList.Add(new DOScene(1, 1, true, true, 0));
            }
            // Assigned here because InitControls binds the list only when it already has rows.
            gridScene.DataSource = SceneList;
            viewScene.RefreshData();
            viewScene.MoveLast();
            viewScene.EndUpdate();
            SceneCommit();
        }

        private void btnDeleteScene_Click(object sender, EventArgs e)
        {
            viewScene.DeleteSelectedRows();
            // SceneCommit reads SceneList, so the deletion is written only once it has reached the
            // list through the grid binding.
            SceneCommit();
        }

        private void gvScene_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Any cell edit rewrites the whole scene table, not only the edited row.
            SceneCommit();
        }


        #region Scene Command

        /// <summary>
        /// Writes every one of the NUM_SCENE slots. With 2 rows, slots 0 and 1 get the rows and
        /// every later slot is cleared to SceneNr 0, state 255, both flags false and delay 0. The
        /// byte casts stay in range because riSceneNr allows 1 to 255 and riState offers only 0, 1
        /// and 255.
        /// </summary>
        private void SceneCommit()
        {
            try
            {
                if (!m_Init)
                {
                    DOScene scene;
                    UCPTdoScene.Scene doScene;
                    for (int i = 0; i < UCPTdoScene.NUM_SCENE; i++)
                    {
                        if (i < SceneList.Count)
                        {
                            scene = (DOScene)SceneList[i];
                            doScene.SceneNr = (byte)scene.SceneNr;
                            doScene.LearnEnabled = scene.Learn;
                            doScene.ResetEnabled = scene.Reset;
                            doScene.Delay = scene.Delay;
                            doScene.OutputState = (byte)scene.State;
                        }
                        else
                        {
                            doScene.SceneNr = 0;
                            doScene.LearnEnabled = false;
                            doScene.ResetEnabled = false;
                            doScene.Delay = 0;
                            doScene.OutputState = 255;
                        }

                        m_Parent.cpDOScene[m_id].SetScene(i, doScene);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // A failing SetScene stops the loop here, so slots before it keep their new values
                // and later ones keep their old values.
                XtraMessageBox.Show(PluginCulture.GetString("Msg.UnexpectedError", "Si é verificato un errore inatteso.") + "\n" + ex.Message,
                PluginCulture.GetString("Msg.Error", "Errore"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs in finally, so the counter follows the list even when writing fails.
                lSceneCount.Text = String.Format("{0} / {1}", SceneList.Count, UCPTdoScene.NUM_SCENE);
            }
        }

        #endregion

        #endregion

    }
}
