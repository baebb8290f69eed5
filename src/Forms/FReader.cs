/*
 * Edits one reader's settings held by the parent MainForm: the reader interface, data format,
 * keyboard, heartbeat times, the digital input and three outputs. InitControls copies values from
 * m_Parent's cpReaderConfig, cpReaderDataMaxSendT, cpReaderDataBisMaxSendT, cpReaderInputMaxSendT
 * and cpReaderOutput into the controls. On every edit, EditValueChanged and OutputEditValueChanged
 * write the control values back into those same objects. The three outputs share one set of
 * controls, and the selected tabOutputs index picks the slot [m_id, index] they show and write.
 * InitControls must run before any edit, because it sets m_id.
 */
using System;
using Echelon.LNS.Interop;
using DevExpress.XtraEditors;
using FT6KGateCtrl.DevicePlugIn;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace FT6KGateCtrl.DevicePlugIn.Forms
{
  public partial class FReader : FTemplate
  {
    public FReader(MainForm mf)
    {
      InitializeComponent();
      m_Parent = mf;
      Translate();
      // Places the Data/Clock combo on top of the Wiegand combo, so
      // cbReaderType_SelectedIndexChanged can swap them by toggling Visible and show one selector
      // in the same spot.
      cbDataClockFormat.Location = cbWiegandFormat.Location;
    }


    // Inizializza i controlli della form
    public override void InitControls(int id)
    {
      m_id = id;
      // Loading a value into a control raises its change handler, which writes every control back
      // into the model. Without this flag, controls still holding the previous reader's values
      // would be copied into this reader's configuration.
      m_Init = true;

      Utility.InitComboBoxFunction(m_Parent.cpReaderConfig[m_id].ReaderType, ref cbReaderType);
      seFbTimeout.Value = m_Parent.cpReaderConfig[m_id].FbTimeout;
      Utility.InitComboBoxFunction(m_Parent.cpReaderConfig[m_id].DataClockFormat, ref cbDataClockFormat);
      Utility.InitComboBoxFunction(m_Parent.cpReaderConfig[m_id].WiegandFormat, ref cbWiegandFormat);
      Utility.InitComboBoxFunction(m_Parent.cpReaderConfig[m_id].KbType, ref cbKbType);
      Utility.InitComboBoxFunction(m_Parent.cpReaderConfig[m_id].KbFunction, ref cbKbFunction);
      Utility.InitComboBoxFunction(m_Parent.cpReaderConfig[m_id].KbAltFunction, ref cbKbAltFunction);
      seKbTimeout.Value = m_Parent.cpReaderConfig[m_id].KbTimeout;
      seCardDataMaxSendT.Value = m_Parent.cpReaderDataMaxSendT[m_id].Value;
      seCardDataBisMaxSendT.Value = m_Parent.cpReaderDataBisMaxSendT[m_id].Value;
      // The explicit refresh below makes the output controls show output 0 whether or not the
      // page-change handler runs for this assignment.
      tabOutputs.SelectedTabPageIndex = 0;
      UpdateReaderOutputControls(0);
      ceInputInverted.Checked = m_Parent.cpReaderConfig[m_id].InputInverted;
      seInputOnDelay.Value = m_Parent.cpReaderConfig[m_id].InputOnDelay;
      seInputOffDelay.Value = m_Parent.cpReaderConfig[m_id].InputOffDelay;
      seInputMaxSendT.Value = m_Parent.cpReaderInputMaxSendT[m_id].Value;

      m_Init = false;
    }


    // Aggiorna i controlli della pagina selezionata
    private void UpdateReaderOutputControls(int id)
    {
      // Only indexes 0–2, matching tpOutput1..tpOutput3, are handled; any other value leaves the
      // controls untouched.
      if (id >= 0 && id <= 2)
      {
        // The flag is saved and restored rather than cleared, because InitControls calls this with
        // the flag already set and must keep suppression until it finishes.
        bool Init = m_Init;
        m_Init = true;

        // Imposta l'ID corretto
        lActiveCmd.Text = lActiveCmd.Text.Replace("nviOutput_1", String.Format("nviOutput_{0}", id + 1));
        // The labels keep whichever number was substituted last, so each of the three possible
        // names is rewritten to id+1. Example: the text holds "nviOutput_2" and id is 0; only the
        // "_2" replace matches, giving "nviOutput_1".
        lActiveCmd.Text = lActiveCmd.Text.Replace("nviOutput_2", String.Format("nviOutput_{0}", id + 1));
        lActiveCmd.Text = lActiveCmd.Text.Replace("nviOutput_3", String.Format("nviOutput_{0}", id + 1));
        lNotActiveCmd.Text = lNotActiveCmd.Text.Replace("nviOutput_1", String.Format("nviOutput_{0}", id + 1));
        lNotActiveCmd.Text = lNotActiveCmd.Text.Replace("nviOutput_2", String.Format("nviOutput_{0}", id + 1));
        lNotActiveCmd.Text = lNotActiveCmd.Text.Replace("nviOutput_3", String.Format("nviOutput_{0}", id + 1));

        // Stato di default
        Utility.InitComboBox(m_Parent.cpReaderOutput[m_id, id].DefaultState, ref cbDefaultState);

        // Azione quando variabile di stato = 1
        Utility.InitComboBoxFunction(m_Parent.cpReaderOutput[m_id, id].OnActiveCmd.State, ref cbAction_ActiveCmd);
        seDuration_ActiveCmd.Value = m_Parent.cpReaderOutput[m_id, id].OnActiveCmd.Duration;
        ceActiveCmdLock.Checked = m_Parent.cpReaderOutput[m_id, id].OnActiveCmd.Lock;
        // Azione quando variabile di stato = 0
        Utility.InitComboBoxFunction(m_Parent.cpReaderOutput[m_id, id].OnNotActiveCmd.State, ref cbAction_NotActiveCmd);
        seDuration_NotActiveCmd.Value = m_Parent.cpReaderOutput[m_id, id].OnNotActiveCmd.Duration;
        ceNotActiveCmdLock.Checked = m_Parent.cpReaderOutput[m_id, id].OnNotActiveCmd.Lock;

        // Azione ricezione Positive Feedback
        Utility.InitComboBoxFunction(m_Parent.cpReaderOutput[m_id, id].OnPositiveFb.State, ref cbAction_PositiveFb);
        seDuration_PositiveFb.Value = m_Parent.cpReaderOutput[m_id, id].OnPositiveFb.Duration;
        // Azione ricezione Negative Feedback
        Utility.InitComboBoxFunction(m_Parent.cpReaderOutput[m_id, id].OnNegativeFb.State, ref cbAction_NegativeFb);
        seDuration_NegativeFb.Value = m_Parent.cpReaderOutput[m_id, id].OnNegativeFb.Duration;

        // Azione all'abilitazione del lettore (nviDisable = 0)
        Utility.InitComboBoxFunction(m_Parent.cpReaderOutput[m_id, id].OnEnable.State, ref cbAction_Enable);
        seDuration_Enable.Value = m_Parent.cpReaderOutput[m_id, id].OnEnable.Duration;
        // Azione alla disabilitazione del lettore (nviDisable = 1)
        Utility.InitComboBoxFunction(m_Parent.cpReaderOutput[m_id, id].OnDisable.State, ref cbAction_Disable);
        seDuration_Disable.Value = m_Parent.cpReaderOutput[m_id, id].OnDisable.Duration;

        m_Init = Init;
      }
    }


    /// <summary>
    /// Handles every non-output control and rewrites all reader fields from the current control
    /// values, not only the field that changed.
    /// </summary>
    private void EditValueChanged(object sender, EventArgs e)
    {
      if (!m_Init)
      {
        // Interfaccia lettore
        m_Parent.cpReaderConfig[m_id].ReaderType = Utility.GetComboBoxFunction(cbReaderType);
        m_Parent.cpReaderConfig[m_id].FbTimeout = seFbTimeout.Value;
        // Only the format for the active interface is stored. Index 1 writes DataClockFormat,
        // while index 0 and index 2 (no interface) both write WiegandFormat.
        if (cbReaderType.SelectedIndex == 1)
        {  // DATA / CLOCK
          m_Parent.cpReaderConfig[m_id].DataClockFormat = Utility.GetComboBoxFunction(cbDataClockFormat);
        }
        else
        {  // WIEGAND di default
          m_Parent.cpReaderConfig[m_id].WiegandFormat = Utility.GetComboBoxFunction(cbWiegandFormat);
        }

        // Tastiera
        m_Parent.cpReaderConfig[m_id].KbType = Utility.GetComboBoxFunction(cbKbType);
        m_Parent.cpReaderConfig[m_id].KbFunction = Utility.GetComboBoxFunction(cbKbFunction);
        m_Parent.cpReaderConfig[m_id].KbAltFunction = Utility.GetComboBoxFunction(cbKbAltFunction);
        m_Parent.cpReaderConfig[m_id].KbTimeout = seKbTimeout.Value;

        // Heartbeat
        m_Parent.cpReaderDataMaxSendT[m_id].Value = seCardDataMaxSendT.Value;
        m_Parent.cpReaderDataBisMaxSendT[m_id].Value = seCardDataBisMaxSendT.Value;
        
        // Ingresso digitale
        m_Parent.cpReaderConfig[m_id].InputInverted = ceInputInverted.Checked;
        m_Parent.cpReaderConfig[m_id].InputOnDelay = seInputOnDelay.Value;
        m_Parent.cpReaderConfig[m_id].InputOffDelay = seInputOffDelay.Value;
        m_Parent.cpReaderInputMaxSendT[m_id].Value = seInputMaxSendT.Value;
      }
    }


    /// <summary>
    /// Rebuilds and stores the whole record for the output on the selected tab from the shared
    /// controls.
    /// </summary>
    private void OutputEditValueChanged(object sender, EventArgs e)
    {
      if (!m_Init)
      {
        // The m_Init guard also matters here. While UpdateReaderOutputControls loads another
        // output, a write at this point would store a mix of that output's new and old values into
        // its slot.
        int id = tabOutputs.SelectedTabPageIndex;
       
        // Stato di default
        m_Parent.cpReaderOutput[m_id, id].DefaultState = Utility.GetComboBox(cbDefaultState);

        // Azione quando variabile di stato = 1
        UCPTreaderOutput.CmdLock cmd;
        // CmdLock and Cmd are declared without new and filled field by field, so they are value
        // types. Each assignment to the model copies them, which lets one variable be reused for
        // the next action.
        cmd.State = Utility.GetComboBoxFunction(cbAction_ActiveCmd);
        cmd.Duration = seDuration_ActiveCmd.Value;
        cmd.Lock = ceActiveCmdLock.Checked;
        m_Parent.cpReaderOutput[m_id, id].OnActiveCmd = cmd;
        // Azione quando variabile di stato = 0
        cmd.State = Utility.GetComboBoxFunction(cbAction_NotActiveCmd);
        cmd.Duration = seDuration_NotActiveCmd.Value;
        cmd.Lock = ceNotActiveCmdLock.Checked;
        m_Parent.cpReaderOutput[m_id, id].OnNotActiveCmd = cmd;

        // Azione ricezione Positive Feedback
        UCPTreaderOutput.Cmd tmp;
        tmp.State = Utility.GetComboBoxFunction(cbAction_PositiveFb);
        tmp.Duration = seDuration_PositiveFb.Value;
        m_Parent.cpReaderOutput[m_id, id].OnPositiveFb = tmp;
        // Azione ricezione Negative Feedback
        tmp.State = Utility.GetComboBoxFunction(cbAction_NegativeFb);
        tmp.Duration = seDuration_NegativeFb.Value;
        m_Parent.cpReaderOutput[m_id, id].OnNegativeFb = tmp;

        // Azione all'abilitazione del lettore (nviDisable = 0)
        tmp.State = Utility.GetComboBoxFunction(cbAction_Enable);
        tmp.Duration = seDuration_Enable.Value;
        m_Parent.cpReaderOutput[m_id, id].OnEnable = tmp;
        // Azione alla disabilitazione del lettore (nviDisable = 1)
        tmp.State = Utility.GetComboBoxFunction(cbAction_Disable);
        tmp.Duration = seDuration_Disable.Value;
        m_Parent.cpReaderOutput[m_id, id].OnDisable = tmp;
      }
    }


    private void tabOutputs_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
    {
      // Loads the stored values of the newly selected output into the shared controls.
      UpdateReaderOutputControls(tabOutputs.SelectedTabPageIndex);
    }

    private void cbReaderType_SelectedIndexChanged(object sender, EventArgs e)
    {
      // This handler has no m_Init guard, so it also runs while InitControls loads the reader type
      // and sets visibility to match. Index 0 is Wiegand and 1 is Data/Clock; any other index
      // disables both groups and leaves visibility as it was.
      if (cbReaderType.SelectedIndex == 0)
      {  // WIEGAND
        cbWiegandFormat.Visible = true;
        cbDataClockFormat.Visible = false;

        gcDataFormat.Enabled = true;
        gcKeyboard.Enabled = true;
      } 
      else if (cbReaderType.SelectedIndex == 1)
      {  // DATA / CLOCK
        cbWiegandFormat.Visible = false;
        cbDataClockFormat.Visible = true;
        
        gcDataFormat.Enabled = true;
        gcKeyboard.Enabled = true;
      }
      else
      {  // Nessuna interfaccia
        gcDataFormat.Enabled = false;
        gcKeyboard.Enabled = false;
      }
    }

    /// <summary>
    /// Writes a fixed preset for all three outputs of this reader directly into the model,
    /// bypassing the controls. With the preset, output 1 turns ON for 2 s on positive feedback, and
    /// output 2 turns ON for 2 s on negative feedback and ON with duration 0 on disable. Output 3
    /// pulses ON for 0.2 s on positive feedback and 0.8 s on negative feedback.
    /// </summary>
    private void btnDefaults_Click(object sender, EventArgs e)
    {
      // Configurazione standard
      m_Parent.cpReaderOutput[m_id, 0].DefaultState = 0;                    // Stato di default
      m_Parent.cpReaderOutput[m_id, 1].DefaultState = 0;                    // Stato di default
      m_Parent.cpReaderOutput[m_id, 2].DefaultState = 0;                    // Stato di default
      UCPTreaderOutput.CmdLock lck;
      lck.State = 1;                     // ON
      lck.Duration = 0;
      lck.Lock = false;
      m_Parent.cpReaderOutput[m_id, 0].OnActiveCmd = lck;
      m_Parent.cpReaderOutput[m_id, 1].OnActiveCmd = lck;
      m_Parent.cpReaderOutput[m_id, 2].OnActiveCmd = lck;
      lck.State = 0;                    // OFF
      m_Parent.cpReaderOutput[m_id, 0].OnNotActiveCmd = lck;
      m_Parent.cpReaderOutput[m_id, 1].OnNotActiveCmd = lck;
      m_Parent.cpReaderOutput[m_id, 2].OnNotActiveCmd = lck;

      UCPTreaderOutput.Cmd cmd;
      cmd.State = 1;                            // ON
      cmd.Duration = 2;
      m_Parent.cpReaderOutput[m_id, 0].OnPositiveFb = cmd;
      cmd.State = 0;                           // OFF
      cmd.Duration = 0;
      m_Parent.cpReaderOutput[m_id, 0].OnNegativeFb = cmd;
      m_Parent.cpReaderOutput[m_id, 0].OnEnable = cmd;
      m_Parent.cpReaderOutput[m_id, 0].OnDisable = cmd;

      cmd.State = 0;                           // OFF
      cmd.Duration = 0;
      m_Parent.cpReaderOutput[m_id, 1].OnPositiveFb = cmd;
      m_Parent.cpReaderOutput[m_id, 1].OnEnable = cmd;
      cmd.State = 1;                            // ON
      cmd.Duration = 2;
      m_Parent.cpReaderOutput[m_id, 1].OnNegativeFb = cmd;
      // State is still 1 from the ON step above, so OnDisable for the second output becomes ON
      // with duration 0.
      cmd.Duration = 0;
      m_Parent.cpReaderOutput[m_id, 1].OnDisable = cmd;

      cmd.State = 1;                            // ON
      cmd.Duration = 0.2M;
      m_Parent.cpReaderOutput[m_id, 2].OnPositiveFb = cmd;
      cmd.Duration = 0.8M;
      m_Parent.cpReaderOutput[m_id, 2].OnNegativeFb = cmd;
      cmd.State = 0;                           // OFF
      cmd.Duration = 0;
      m_Parent.cpReaderOutput[m_id, 2].OnEnable = cmd;
      m_Parent.cpReaderOutput[m_id, 2].OnDisable = cmd;
      // Refreshes only the visible tab. UpdateReaderOutputControls sets m_Init, so this refresh
      // does not write back to the model.
      UpdateReaderOutputControls(tabOutputs.SelectedTabPageIndex);
    }

    private void cbKbType_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The last item means no keyboard and disables both function selectors; any earlier index
      // enables them. With no selection, SelectedIndex is -1, which also counts as enabled.
      if (cbKbType.SelectedIndex < cbKbType.Properties.Items.Count - 1)
      {
        cbKbFunction.Enabled = true;
        cbKbAltFunction.Enabled = true;
      }
      else
      {
        cbKbFunction.Enabled = false;
        cbKbAltFunction.Enabled = false;
      }
    }

  }
}
