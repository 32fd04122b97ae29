#region Using Directives

using System;
using System.Windows.Forms;

using Framework;
using ShortcutOrganiser.Layer.Business.BusinessManagers;
using ShortcutOrganiser.Layer.Business.BusinessObjects;

#endregion Using Directives

/// <summary>
/// Shortcut dialog: adds a shortcut to a group, or edits one (its fields, type and group).
/// </summary>
public sealed partial class InputDialog
{
    #region Event Handlers

    /// <summary>
    /// Handles our load event: fills the group list and, in edit mode, the shortcut's fields.
    /// </summary>
    /// <param name="sender">The object passing the event.</param>
    /// <param name="e">The event parameters.</param>
    private void InputDialog_Load(object sender, EventArgs e)
    {
        try
        {
            ErrorReporter.Trace("InputDialog_Load");
            SetupForm();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }//End method.

    /// <summary>
    /// Handles the OK button click event.
    /// </summary>
    /// <param name="sender">The object that is passing the event.</param>
    /// <param name="e">The event parameters.</param>
    private void buttonOK_Click(object sender, EventArgs e)
    {
        try
        {
            ErrorReporter.Trace("InputDialog buttonOK_Click");
            SaveShortcut();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }// End OK Click method.

    /// <summary>
    /// Handles the Cancel button click event.
    /// </summary>
    /// <param name="sender">The object that is passing the event.</param>
    /// <param name="e">The event parameters.</param>
    private void buttonCancel_Click(object sender, EventArgs e)
    {
        try
        {
            CloseForm();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }// End Cancel Click method.

    /// <summary>
    /// Handles the browse-for-a-file button click event.
    /// </summary>
    /// <param name="sender">The object that is passing the event.</param>
    /// <param name="e">The event parameters.</param>
    private void buttonFile_Click(object sender, EventArgs e)
    {
        try
        {
            ErrorReporter.Trace("InputDialog buttonFile_Click");
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    textBoxPath.Text = dialog.FileName;
                }
            }
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }// End browse file Click method.

    /// <summary>
    /// Handles the browse-for-a-folder button click event.
    /// </summary>
    /// <param name="sender">The object that is passing the event.</param>
    /// <param name="e">The event parameters.</param>
    private void buttonFolder_Click(object sender, EventArgs e)
    {
        try
        {
            ErrorReporter.Trace("InputDialog buttonFolder_Click");
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    textBoxPath.Text = dialog.SelectedPath;
                }
            }
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }// End browse folder Click method.

    #endregion Event Handlers

    #region Low-Level Methods

    /// <summary>
    /// Lists the user's groups (names shown, entities kept) with groupId's group selected; in edit
    /// mode loads the shortcut shortcutId, in add mode selects File.
    /// </summary>
    private void SetupForm()
    {
        comboBoxGroup.DisplayMember = "Name";
        foreach (GroupEntity group in GroupManager.Instance.GetGroupListByUserID(SessionContext.GetInstance().GetCurrentUserID()))
        {
            int index = comboBoxGroup.Items.Add(group);
            if (group.ID == groupId)
            {
                comboBoxGroup.SelectedIndex = index;
            }
        }

        radioButtonFile.Checked = true;
        if (mode == OpenMode.Edit)
        {
            ShortcutEntity shortcut = ShortcutManager.Instance.GetShortcut(shortcutId);
            if (shortcut != null)
            {
                textBoxName.Text = shortcut.Name;
                textBoxPath.Text = shortcut.Path;
                if (shortcut.Type == ShortcutEntity.ShortcutType.Folder)
                {
                    radioButtonFolder.Checked = true;
                }
                else if (shortcut.Type == ShortcutEntity.ShortcutType.URL)
                {
                    radioButtonURL.Checked = true;
                }
            }
        }
    }//End SetupForm method.

    /// <summary>
    /// Validates the fields against the selected group; refused: the messages are shown and the
    /// dialog stays open; else the shortcut is saved (the managers' Action event tells the
    /// windows) and the dialog closes with OK.
    /// </summary>
    private void SaveShortcut()
    {
        string selectedGroupId = ((GroupEntity)comboBoxGroup.SelectedItem).ID;
        ValSummary summary;
        if (mode == OpenMode.Edit)
        {
            summary = ShortcutManager.Instance.CanAdd(selectedGroupId, textBoxName.Text, textBoxPath.Text, shortcutId);
        }
        else
        {
            summary = ShortcutManager.Instance.CanAdd(selectedGroupId, textBoxName.Text, textBoxPath.Text);
        }

        if (!summary.Valid)
        {
            MessageBox.Show(UIUtil.GetWinAppErrorMessages(summary.ErrorMessages), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        ShortcutEntity shortcut = (mode == OpenMode.Edit) ? ShortcutManager.Instance.GetShortcut(shortcutId) : ShortcutManager.Instance.CreateShortcut();
        shortcut.GroupID = selectedGroupId;
        shortcut.Name = textBoxName.Text;
        shortcut.Path = textBoxPath.Text;
        shortcut.TypeID = ((int)GetSelectedType()).ToString();

        // A failed save is traced by the manager; the dialog then stays open.
        if (ShortcutManager.Instance.ProcessChanges(shortcut, true))
        {
            this.DialogResult = DialogResult.OK;
        }
    }//End SaveShortcut method.

    /// <summary>
    /// The type chosen with the radio buttons.
    /// </summary>
    private ShortcutEntity.ShortcutType GetSelectedType()
    {
        if (radioButtonFolder.Checked)
        {
            return ShortcutEntity.ShortcutType.Folder;
        }
        if (radioButtonURL.Checked)
        {
            return ShortcutEntity.ShortcutType.URL;
        }
        return ShortcutEntity.ShortcutType.File;
    }//End GetSelectedType method.

    #endregion Low-Level Methods
}
