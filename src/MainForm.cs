/*
 * The main window of the shortcut organiser: a tree of groups on the left and, on the right, a
 * list of the shortcuts that belong to the group selected in the tree. The dialog methods open
 * modal forms and never edit the tree or the list themselves. Those controls change when
 * GroupManager, ShortcutManager and ImportForm raise events, which this form subscribes to while
 * it loads. Tree nodes use the group ID as both key and Tag, and list rows carry the shortcut ID
 * in their Tag, so each row can be looked up again in the managers. UpdateControlStates enables
 * the menu items, context menu items and toolbar buttons according to the tree selection and how
 * many list rows are selected. Each event handler traces its work and catches and traces any
 * exception.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using ShortcutOrganiser.Layer.Business.BusinessManagers;
using ShortcutOrganiser.Layer.Business.BusinessObjects;
using ShortcutOrganiser.Layer.Common;

using Framework;
using ShortcutOrganiser.Layer.Business;

#endregion

/// <summary>
/// Incapsulate the application main form.
/// </summary>
public sealed class MainForm : BaseForm
{
    #region Private Fields

    // The shortcut name column.

    private ColumnHeader columnHeaderShortcutName;

    #endregion

    #region Declarations

    // Components declaration, used to contain all tooltips and the context menu controls.
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Created on the components container, as are both context menus, so the Dispose override
    /// releases all three.
    /// </summary>
    private System.Windows.Forms.ToolTip toolTip;
    /// <summary>
    /// Attached to treeViewGroup. Its items use the same click handlers as the Group menu and the
    /// toolbar group buttons, and its New Shortcut item uses the shortcut add handler.
    /// </summary>
    private System.Windows.Forms.ContextMenuStrip contextMenuStripGroup;
    private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
    /// <summary>
    /// Attached to listViewShortcut, with the same add, edit and remove handlers as the Shortcut
    /// menu.
    /// </summary>
    private System.Windows.Forms.ContextMenuStrip contextMenuStripShortcut;
    private System.Windows.Forms.ToolStripMenuItem editShortcutToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem deleteShortcutToolStripMenuItem;
    private System.Windows.Forms.MenuStrip menuStripMain;
    private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemApplicationExit;
    private System.Windows.Forms.ToolStripMenuItem groupToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemGroupAdd;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemGroupEdit;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemGroupRemove;
    private System.Windows.Forms.ToolStripMenuItem shortcutToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemShortcutAdd;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemShortcutEdit;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemShortcutRemove;
    private System.Windows.Forms.ToolStripMenuItem newShortcutToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
    /// <summary>
    /// Holds only top-level nodes. Each node is keyed by group.ID.ToString() and tagged with
    /// group.ID, so Nodes.Find and GetGroup can both reach it from an ID.
    /// </summary>
    private WinControls.TreeViews.TreeViewExtended treeViewGroup;
    private System.Windows.Forms.SplitContainer splitContainerMain;
    /// <summary>
    /// Shows three columns, built in LoadRefreshData: an icon column, the name and the path. Each
    /// row's Tag is the shortcut ID.
    /// </summary>
    private WinControls.ListViews.ExtendedListView listViewShortcut;
    private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemApplicationOptions;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemImport2;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemImport;
    private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAbout;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem newGroupShortcutToolStripMenuItem;
    private System.Windows.Forms.StatusStrip statusStripMain;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUploadProfile;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSetup;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStrip toolStripMain;
    private System.Windows.Forms.ToolStripButton groupAddToolStripButton;
    private System.Windows.Forms.ToolStripButton groupEditToolStripButton;
    private System.Windows.Forms.ToolStripButton groupRemoveToolStripButton;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    private System.Windows.Forms.ToolStripButton shortcutAddToolStripButton;
    private System.Windows.Forms.ToolStripButton shortcutEditToolStripButton;
    private System.Windows.Forms.ToolStripButton shortcutRemoveToolStripButton;
    /// <summary>
    /// LoadRefreshData overwrites the designer text, using the license details.
    /// </summary>
    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelApplicationState;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
    private System.Windows.Forms.ToolStripButton import2ToolStripButton;
    private System.Windows.Forms.ToolStripButton importToolStripButton;
    private System.Windows.Forms.ToolStripButton optionsToolStripButton;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemUpdate;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="MainForm"/> class.
    /// </summary>
    public MainForm()
    {
        //
        // Initializes all components managed by Visual Studio designer surface.
        //

        this.InitializeComponent();
    }

    #endregion

    #region Event Handlers

    /// <summary>
    /// Runs LoadFormData once, when the form is first shown. If loading throws part way, the
    /// exception is only traced and the form stays open with whatever had been set up.
    /// </summary>
    void MainForm_Load(Object sender, EventArgs e)
    {
        try
        {
            ErrorReporter.Trace("MainForm_Load");

            this.LoadFormData();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    /// <summary>
    /// Edits the tree's SelectedNode, not e.Node. EditSelectedGroup does nothing when no node is
    /// selected.
    /// </summary>
    void treeViewGroup_NodeMouseDoubleClick(Object sender, TreeNodeMouseClickEventArgs e)
    {
        try
        {
            ErrorReporter.Trace("treeViewGroup_NodeMouseDoubleClick");

            this.EditSelectedGroup();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    /// <summary>
    /// Only the Delete key has an effect. See MonitorGroupKeyDown.
    /// </summary>
    void treeViewGroup_KeyDown(Object sender, System.Windows.Forms.KeyEventArgs e)
    {
        try
        {
            ErrorReporter.Trace("treeViewGroup_KeyDown");

            this.MonitorGroupKeyDown(e);
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    /// <summary>
    /// Passes the new node to OnSelectedNodeChanged, which rebuilds the shortcut list and then the
    /// control states.
    /// </summary>
    void treeViewGroup_AfterSelect(Object sender, TreeViewEventArgs e)
    {
        try
        {
            ErrorReporter.Trace("treeViewGroup_AfterSelect");

            this.OnSelectedNodeChanged(e);
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    /// <summary>
    /// Recomputes the control states on every mouse release over the tree, even when the selection
    /// did not change.
    /// </summary>
    void treeViewGroup_MouseUp(Object sender, MouseEventArgs e)
    {
        try
        {
            ErrorReporter.Trace("treeViewGroup_AfterSelect");

            this.UpdateControlStates();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    /// <summary>
    /// EditSelectedShortcut ignores the double-click unless exactly one row is selected.
    /// </summary>
    void listViewShortcut_DoubleClick(Object sender, EventArgs e)
    {
        try
        {
            ErrorReporter.Trace("");

            this.EditSelectedShortcut();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    void listViewShortcut_KeyDown(Object sender, System.Windows.Forms.KeyEventArgs e)
    {
        try
        {
            ErrorReporter.Trace("");

            this.MonitorShortcutKeyDown(e);
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    /// <summary>
    /// WinForms raises this event once for each item whose selection changes, so a multi-row change
    /// may recompute the states several times. The final call sees the full selection.
    /// </summary>
    void listViewShortcut_ItemSelectionChanged(Object sender, ListViewItemSelectionChangedEventArgs e)
    {
        try
        {
            ErrorReporter.Trace("");

            this.UpdateControlStates();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    /// <summary>
    /// Shared by the Shortcut menu item, both context menus' New Shortcut items and the toolbar
    /// button. These are enabled only while a group node is selected.
    /// </summary>
    void toolStripMenuItemShortcutAdd_Click(Object sender, EventArgs e)
    {
        try
        {
            ErrorReporter.Trace("");

            this.AddShortcut();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    /// <summary>
    /// Shared by the menu item, the context menu item and the toolbar button. These are enabled
    /// only when exactly one row is selected.
    /// </summary>
    void toolStripMenuItemShortcutEdit_Click(Object sender, EventArgs e)
    {
        try
        {
            ErrorReporter.Trace("");

            this.EditSelectedShortcut();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    /// <summary>
    /// Shared by the menu, the context menu and the toolbar. The Delete key reaches the same
    /// removal through MonitorShortcutKeyDown.
    /// </summary>
    void toolStripMenuItemShortcutRemove_Click(Object sender, EventArgs e)
    {
        try
        {
            ErrorReporter.Trace("");

            this.RemoveSelectedShortcut();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    void toolStripMenuItemAbout_Click(Object sender, EventArgs e)
    {
        try
        {
            ErrorReporter.Trace("");

            this.AboutApplication();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    /// <summary>
    /// Shared by the Group menu, the group context menu's New Group item and the toolbar button.
    /// </summary>
    void toolStripMenuItemGroupAdd_Click(Object sender, EventArgs e)
    {
        try
        {
            ErrorReporter.Trace("");

            this.AddGroup();
        }
        catch(Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    /// <summary>
    /// Shared by the menu, the context menu and the toolbar button. Node double-clicks also reach
    /// EditSelectedGroup.
    /// </summary>
    void toolStripMenuItemGroupEdit_Click(Object sender, EventArgs e)
    {
        try
        {
            ErrorReporter.Trace("");

            this.EditSelectedGroup();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    /// <summary>
    /// Shared by the menu, the context menu and the toolbar button. The Delete key in the tree
    /// reaches the same method.
    /// </summary>
    void toolStripMenuItemGroupRemove_Click(Object sender, EventArgs e)
    {
        try
        {
            ErrorReporter.Trace("");

            this.RemoveSelectedGroup();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    /// <summary>
    /// Reached from both the Tools menu item and the toolbar options button.
    /// </summary>
    void toolStripMenuItemApplicationOptions_Click(object sender, EventArgs e)
    {
        try
        {
            ErrorReporter.Trace("");

            this.UpdateApplicationOptions();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    /// <summary>
    /// The trace text comes from StringResolver, like the other resolved strings in this form.
    /// </summary>
    void toolStripMenuItemUploadProfile_Click(object sender, EventArgs e)
    {
        try
        {
            ErrorReporter.Trace(StringResolver.ResolveString(-1527219202));

            this.OpenUploadProfile();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    /// <summary>
    /// Sets the form's DialogResult instead of closing the application directly. See
    /// ExitApplication.
    /// </summary>
    void toolStripMenuItemApplicationExit_Click(object sender, EventArgs e)
    {
        try
        {
            ErrorReporter.Trace(StringResolver.ResolveString(-1527219646));

            this.ExitApplication();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    /// <summary>
    /// Reached from the second import menu item and its toolbar button. The tree is refreshed
    /// later, in ImportForm_Completed.
    /// </summary>
    void toolStripMenuItemImport2_Click(object sender, EventArgs e)
    {
        try
        {
            ErrorReporter.Trace(StringResolver.ResolveString(-1527219521));

            this.ShowImportForm2();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    /// <summary>
    /// Reached from the first import menu item and its toolbar button. Completion is handled in
    /// ImportForm_Completed.
    /// </summary>
    void toolStripMenuItemImport_Click(object sender, EventArgs e)
    {
        try
        {
            ErrorReporter.Trace(StringResolver.ResolveString(-1527219600));

            this.ShowImportForm();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    /// <summary>
    /// Opens SetupDialog modally from the Help menu.
    /// </summary>
    void toolStripMenuItemSetup_Click(object sender, EventArgs e)
    {
        try
        {
            ErrorReporter.Trace(StringResolver.ResolveString(-1527219251));

            this.ShowSetup();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    /// <summary>
    /// Opens UpdateForm modally from the Help menu.
    /// </summary>
    void toolStripMenuItemUpdate_Click(object sender, EventArgs e)
    {
        try
        {
            ErrorReporter.Trace(StringResolver.ResolveString(-1527219324));

            this.ShowUpdate();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    /// <summary>
    /// Mirrors GroupManager changes in the tree. Create adds and selects a node, Update renames and
    /// re-icons the node whose key is e.ID, and Remove deletes that node. Any other action type is
    /// ignored.
    /// </summary>
    void GroupManager_Action(object sender, GroupEventArgs e)
    {
        try
        {
            if (e.Action == BaseEventArgs.ActionType.Create)
            {
                ErrorReporter.Trace("GroupManager_Action: Create");

                GroupEntity group = (GroupEntity)e.Entity;

                // If a node with this group's key already exists, AddGroup returns null, and the
                // selection below is then set to null.
                TreeNode node = this.AddGroup(this.treeViewGroup, group);
                // The sort runs before the selection, and setting SelectedNode raises AfterSelect,
                // which loads that group's shortcuts into the list.
                this.treeViewGroup.Sort();

                this.treeViewGroup.SelectedNode = node;
            }
            else if (e.Action == BaseEventArgs.ActionType.Update)
            {
                ErrorReporter.Trace("GroupManager_Action : Update");

                GroupEntity group = (GroupEntity)e.Entity;
                // Searches top-level nodes only, by the key AddGroup built from the group ID. If
                // nothing matches, indexing [0] throws and the catch below traces it.
                TreeNode[] nodeList = this.treeViewGroup.Nodes.Find(e.ID, false);
                TreeNode node = this.UpdateGroup(nodeList[0], group);
                this.treeViewGroup.Sort();
                this.treeViewGroup.SelectedNode = node;
            }
            else if (e.Action == BaseEventArgs.ActionType.Remove)
            {
                ErrorReporter.Trace("GroupManager_Action : Remove");

                TreeNode[] nodeList = this.treeViewGroup.Nodes.Find(e.ID, false);
                // After the node is gone, UpdateControlStates recomputes the enabled controls and
                // clears the list if no node is still selected.
                this.RemoveGroup(nodeList[0]);

                this.UpdateControlStates();
            }
        }
        catch(Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    /// <summary>
    /// Mirrors ShortcutManager changes in the list, but only for the group currently selected in
    /// the tree. With no selected node, or if that group no longer resolves, the event is ignored.
    /// </summary>
    void ShortcutManager_Action(object sender, ShortcutEventArgs e)
    {
        try
        {
            if (this.treeViewGroup.SelectedNode != null)
            {
                String groupId = this.treeViewGroup.SelectedNode.Tag.ToString();
                GroupEntity group = GroupManager.Instance.GetGroup(groupId);
                if (group != null)
                {
                    if (e.Action == BaseEventArgs.ActionType.Create)
                    {
                        ErrorReporter.Trace("ShortcutManager_Action: Create");

                        ShortcutEntity shortcut = (ShortcutEntity)e.Entity;

                        // A shortcut created in another group is not shown, because the list only
                        // holds the selected group's shortcuts.
                        if (group.ID == shortcut.GroupID)
                        {
                            this.AddGroupShortcut(this.listViewShortcut, shortcut);
                            // The sort uses columnHeaderShortcutName.Index, which is the column
                            // holding shortcut.Name (index 1). The field is assigned only in
                            // LoadRefreshData, so shortcut events must not arrive before the form
                            // has loaded.
                            this.listViewShortcut.SortColumn(this.columnHeaderShortcutName.Index, SortOrder.Ascending);
                        }
                    }
                    else if (e.Action == BaseEventArgs.ActionType.Update)
                    {
                        ErrorReporter.Trace("ShortcutManager_Action: Update");

                        ShortcutEntity shortcut = (ShortcutEntity)e.Entity;
                        // Finds the row by comparing each row's Tag with e.ID. Without a row, the
                        // update is ignored.
                        ListViewItem item = this.GetShortcutItem(this.listViewShortcut, e.ID);
                        if (item != null)
                        {
                            // If the update moved the shortcut to another group, its GroupID no
                            // longer matches, so the row is removed instead of refreshed.
                            if (group.ID == shortcut.GroupID)
                            {
                                // Update the group shortcut.
                                this.UpdateGroupShortcut(item, shortcut);
                                this.listViewShortcut.SortColumn(this.columnHeaderShortcutName.Index, SortOrder.Ascending);
                            }
                            else
                            {
                                // Remove group shortcut.
                                this.RemoveGroupShortcut(item);
                            }
                        }
                    }
                    else if (e.Action == BaseEventArgs.ActionType.Remove)
                    {
                        ErrorReporter.Trace("ShortcutManager_Action: Remove");

                        // Removes the row only if it is in the current list. Removals from other
                        // groups need no change here.
                        ListViewItem item = this.GetShortcutItem(this.listViewShortcut, e.ID);
                        if (item != null)
                        {
                            this.RemoveGroupShortcut(item);
                        }
                    }
                }
            }
        }
        catch(Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    /// <summary>
    /// Runs when an import finishes. It adds the imported groups to the tree and refreshes the
    /// shortcut list so that imported shortcuts appear.
    /// </summary>
    void ImportForm_Completed(Object sender, CompletionEventArgs e)
    {
        try
        {
            ErrorReporter.Trace("ImportForm_Completed");
         
            // Both lists are read with .Count below without a null check.
            List<GroupEntity> groupList = e.GetGroupList();
            List<ShortcutEntity> shortcutList = e.GetShortcutList();

            if (groupList.Count > 0)
            {
                // AddGroup skips any group whose ID key is already in the tree, so re-imported
                // groups add no second node.
                this.LoadGroup(this.treeViewGroup, groupList);
                this.treeViewGroup.Sort();
            }
            // An import that brings only shortcuts still refreshes the list, since they may belong
            // to the selected group.
            if ((groupList.Count > 0) || (shortcutList.Count > 0))
            {
                // Refreshes through OnSelectedNodeChanged, using the selected node, or the first
                // node when none is selected.
                if (this.treeViewGroup.Nodes.Count > 0)
                {
                    if (this.treeViewGroup.SelectedNode != null)
                    {
                        this.OnSelectedNodeChanged(new TreeViewEventArgs(this.treeViewGroup.SelectedNode));
                    }
                    else
                    {
                        this.OnSelectedNodeChanged(new TreeViewEventArgs(this.treeViewGroup.Nodes[0]));
                    }
                }
            }
        }
        catch(Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    /// <summary>
    /// Only traces. Closing does no other cleanup here.
    /// </summary>
    void MainForm_FormClosed(Object sender, FormClosedEventArgs e)
    {
        try
        {
            ErrorReporter.Trace("MainForm_FormClosed");
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// The order matters. LoadRefreshData creates the columns and image lists before
    /// ClearGroupShortcut adds nodes that use image keys. UpdateControlStates runs last, against
    /// the loaded tree.
    /// </summary>
    void LoadFormData()
    {
        this.LoadRefreshData();
        this.ClearGroupShortcut();
        this.UpdateControlStates();
    }

    /// <summary>
    /// Sets the title and status text, builds the three list columns, assigns the image lists and
    /// subscribes to the manager and import events. LoadFormData calls it once per Load.
    /// </summary>
    void LoadRefreshData()
    {
        // Assign the application state text.
        Framework.ProductDetails details = LicenseHost.GetInstance().GetCurrentDetails();

        // In the Development state, the title gets a suffix and the status shows a fixed text.
        // Otherwise the status shows a resolved prefix followed by details.Name.
        if (details.AppState == Framework.ApplicationState.Development)
        {
            this.Text = Application.ProductName + StringResolver.ResolveString(-1527220667);
            this.toolStripStatusLabelApplicationState.Text = StringResolver.ResolveString(-1527234329);
        }
        else
        {
            this.Text = Application.ProductName;
            this.toolStripStatusLabelApplicationState.Text = StringResolver.ResolveString(-1527225303) + details.Name;
        }

        
        // Assign column header for the listview control.
        ColumnHeader columnHeaderSelected = new ColumnHeader();
        // The first column has no text and only a 25-pixel width, so it shows just the item's
        // small icon from its ImageKey.
        columnHeaderSelected.Text = String.Empty;
        columnHeaderSelected.Width = 25;

        // Kept as a field because its Index is passed to SortColumn by OnSelectedNodeChanged and
        // ShortcutManager_Action.
        this.columnHeaderShortcutName = new ColumnHeader();
        this.columnHeaderShortcutName.Text = StringResolver.ResolveString(-1527234222);
        this.columnHeaderShortcutName.Width = 130;

        ColumnHeader columnHeaderShortcutPath = new ColumnHeader();
        columnHeaderShortcutPath.Text = StringResolver.ResolveString(-1527234192);
        // The path column takes the remaining width. With the designer width of 511, that is 511 -
        // (25 + 130) = 356.
        columnHeaderShortcutPath.Width = this.listViewShortcut.Width - (columnHeaderSelected.Width + this.columnHeaderShortcutName.Width);

        // The order of these Add calls fixes sub-item indexes 0, 1 and 2. These match the data
        // array in AddGroupShortcut and the SubItems[1] and SubItems[2] updates in
        // UpdateGroupShortcut.
        this.listViewShortcut.Columns.Add(columnHeaderSelected);
        this.listViewShortcut.Columns.Add(this.columnHeaderShortcutName);
        this.listViewShortcut.Columns.Add(columnHeaderShortcutPath);

        // Assign image list to the treeview and listview controls.
        this.treeViewGroup.ImageList = IconCache.GetImageList();
        this.listViewShortcut.SmallImageList = IconCache.GetImageList();

        // Subscribe manager delegates.
        GroupManager.Instance.Action += new GroupManager.ActionHandler(this.GroupManager_Action);
        ShortcutManager.Instance.Action += new ShortcutManager.ActionHandler(this.ShortcutManager_Action);

        // Registered through a static call on ImportForm, not on an instance, so the ImportForm
        // objects created later in ShowImportForm and ShowImportForm2 need no wiring here.
        ImportForm.AddCompletedHandler(new ImportForm.CompletedHandler(this.ImportForm_Completed));
    }

    /// <summary>
    /// Rebuilds the tree from the current user's groups and empties the list. Once the tree is
    /// rebuilt, nothing is selected until the user clicks.
    /// </summary>
    void ClearGroupShortcut()
    {
        this.treeViewGroup.Nodes.Clear();
        this.listViewShortcut.Items.Clear();

        // Load the group list.
        List<GroupEntity> groupList = GroupManager.Instance.GetGroupListByUserID(SessionContext.GetInstance().GetCurrentUserID());
        // For an empty result, LoadGroup is skipped and the tree stays empty.
        if (groupList.Count > 0)
        {
            this.LoadGroup(this.treeViewGroup, groupList);
        }

        // Group node customization.
        this.treeViewGroup.ItemHeight = 18;
        // Nodes are sorted by their text, the group name. ExpandAll has no visible effect on
        // top-level-only nodes but is harmless.
        this.treeViewGroup.Sort();
        this.treeViewGroup.ExpandAll();
    }

    /// <summary>
    /// Works from the current selections alone, so any caller can run it after a change. It is
    /// called after loads, selection changes, mouse-ups and group removals.
    /// </summary>
    void UpdateControlStates()
    {
        // Everything is disabled first, so each case below only has to switch controls on.
        this.toolStripMenuItemGroupAdd.Enabled =
                    this.toolStripMenuItemGroupEdit.Enabled =
                    this.toolStripMenuItemGroupRemove.Enabled =
                    this.toolStripMenuItemShortcutAdd.Enabled =
                    this.toolStripMenuItemShortcutEdit.Enabled =
                    this.toolStripMenuItemShortcutRemove.Enabled =
                    this.newToolStripMenuItem.Enabled =
                    this.editToolStripMenuItem.Enabled =
                    this.deleteToolStripMenuItem.Enabled =
                    this.newGroupShortcutToolStripMenuItem.Enabled =
                    this.newShortcutToolStripMenuItem.Enabled =
                    this.editShortcutToolStripMenuItem.Enabled =
                    this.deleteShortcutToolStripMenuItem.Enabled =
                    this.groupAddToolStripButton.Enabled =
                    this.groupEditToolStripButton.Enabled =
                    this.groupRemoveToolStripButton.Enabled =
                    this.shortcutAddToolStripButton.Enabled =
                    this.shortcutEditToolStripButton.Enabled =
                    this.shortcutRemoveToolStripButton.Enabled = false;

        // Case one: no group is selected. The list is cleared, and only the three New Group
        // controls are enabled.
        if (this.treeViewGroup.SelectedNode == null)
        {
            // Clear all shortcuts.
            this.listViewShortcut.Items.Clear();

            // Sitution #1, allows to register new group only.
            this.toolStripMenuItemGroupAdd.Enabled = true;
            this.newToolStripMenuItem.Enabled = true;
            this.groupAddToolStripButton.Enabled = true;

            return;
        }

        // Enable the groups controls by default if a treenode is selected.
        this.toolStripMenuItemGroupEdit.Enabled = true;
        this.toolStripMenuItemGroupRemove.Enabled = true;
        this.editToolStripMenuItem.Enabled = true;
        this.deleteToolStripMenuItem.Enabled = true;

        // Enable the buttons controls by default if a treenode is selected.
        this.groupEditToolStripButton.Enabled = true;
        this.groupRemoveToolStripButton.Enabled = true;

        // Get the list of selected shortcuts.
        ListView.SelectedListViewItemCollection items = this.listViewShortcut.SelectedItems;
        // Case two: a group is selected but no row is. The group edit and remove controls stay on,
        // and all four new-shortcut controls are enabled.
        if ((items == null) || (items.Count == 0))
        {
            // Situtation #2, allows add new shortcut only.
            this.toolStripMenuItemShortcutAdd.Enabled = true;
            this.newShortcutToolStripMenuItem.Enabled = true;
            this.shortcutAddToolStripButton.Enabled = true;
            this.newGroupShortcutToolStripMenuItem.Enabled = true;

            return;
        }

        // Check out if one shortcut is selected.
        if (this.listViewShortcut.SelectedItems.Count == 1)
        {
            // Situation #3, allows to edit the single shortcut.
            this.toolStripMenuItemShortcutEdit.Enabled = true;
            this.editShortcutToolStripMenuItem.Enabled = true;
            this.shortcutEditToolStripButton.Enabled = true;
        }

        // Situation #4, allows remove the shortcut(s).
        this.toolStripMenuItemShortcutRemove.Enabled = true;
        this.deleteShortcutToolStripMenuItem.Enabled = true;
        this.shortcutRemoveToolStripButton.Enabled = true;
    }

    /// <summary>
    /// Delete removes the selected group after confirmation. Other keys fall through to the tree's
    /// default handling.
    /// </summary>
    void MonitorGroupKeyDown(System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Delete)
        {
            this.RemoveSelectedGroup();
        }
    }

    /// <summary>
    /// Delete removes every selected row after one confirmation.
    /// </summary>
    void MonitorShortcutKeyDown(System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Delete)
        {
            this.RemoveSelectedShortcut();
        }
    }

    /// <summary>
    /// Clears the list and, when e.Node is set, fills it with that group's shortcuts sorted by
    /// name, then recomputes the control states. A null node leaves the list empty and the states
    /// unchanged.
    /// </summary>
    void OnSelectedNodeChanged(TreeViewEventArgs e)
    {
        // Reset the old data.
        this.listViewShortcut.Items.Clear();

        // Check out if the node is not selected.
        if (e.Node != null)
        {
            // The Tag is the group.ID that AddGroup stored. ToString turns it into the key
            // GetGroup expects.
            String groupId = e.Node.Tag.ToString();
            GroupEntity group = GroupManager.Instance.GetGroup(groupId);

            // An unknown group, or one with no shortcuts, leaves the list empty. The control
            // states are still updated below.
            if ((group != null) && (group.ShortcutList.Count > 0))
            {
                // Refresh the shortcut list.
                this.LoadShortcut(this.listViewShortcut, group.ShortcutList);

                // Sort it.
                this.listViewShortcut.SortColumn(this.columnHeaderShortcutName.Index, SortOrder.Ascending);
            }

            // Makes the node show the same icon when selected as when it is not.
            e.Node.SelectedImageKey = e.Node.ImageKey;
            this.UpdateControlStates();
        }
    }

    /// <summary>
    /// The new group reaches the tree only through GroupManager_Action's Create branch, not here.
    /// </summary>
    void AddGroup()
    {
        // Display the group window, add the new group.
        GroupEditorForm form = new GroupEditorForm();
        // Forms shown with ShowDialog are not disposed on close, which is why each dialog here is
        // disposed explicitly.
        form.ShowDialog();
        form.Dispose();
    }

    /// <summary>
    /// Opens the editor with the group's ID. The tree changes through GroupManager_Action's Update
    /// branch.
    /// </summary>
    void EditSelectedGroup()
    {
        if (this.treeViewGroup.SelectedNode != null)
        {
            String groupId = this.treeViewGroup.SelectedNode.Tag.ToString();
            GroupEntity group = GroupManager.Instance.GetGroup(groupId);

            if (group != null)
            {
                // Display the group window.
                GroupEditorForm form = new GroupEditorForm(group.ID);
                form.ShowDialog();
                form.Dispose();
            }
        }
    }

    /// <summary>
    /// Asks for confirmation, then deletes the group through GroupManager and reports the result.
    /// This method never removes the tree node; that happens in GroupManager_Action on a Remove
    /// event.
    /// </summary>
    void RemoveSelectedGroup()
    {
        // Display the dialog to confirm the removal operator.
        if (this.treeViewGroup.SelectedNode != null)
        {
            String groupId = this.treeViewGroup.SelectedNode.Tag.ToString();
            GroupEntity group = GroupManager.Instance.GetGroup(groupId);

            if (group != null)
            {
                DialogResult dialogResult = DialogResult.None;
                String message = String.Empty;

                // A group that still holds shortcuts gets a different confirmation text from an
                // empty group. Both use Yes/No.
                if (group.ShortcutList.Count > 0)
                {
                    message = StringResolver.ResolveString(-1527225314);
                    dialogResult = MessageBox.Show(
                        message,
                        Application.ProductName,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Asterisk);
                }
                else
                {
                    message = StringResolver.ResolveString(-1527224909);
                    dialogResult = MessageBox.Show(
                        message,
                        Application.ProductName,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Asterisk);
                }

                // Any answer other than Yes leaves the group untouched.
                if (dialogResult == DialogResult.Yes)
                {
                    // Remove the selected entity object.
                    group.Delete();

                    // Apply the changes.
                    bool saved = GroupManager.Instance.ProcessChanges(group, true);
                    // ProcessChanges reports whether the change was applied, and that result picks
                    // the success or error message.
                    if (saved)
                    {
                        MessageBox.Show(
                            StringResolver.ResolveString(-1527224947),
                            Application.ProductName,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show(
                            StringResolver.ResolveString(-1527225001),
                            Application.ProductName,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Reads SelectedNode without a null check. The controls wired here are enabled only while
    /// UpdateControlStates finds a selected node.
    /// </summary>
    void AddShortcut()
    {
        // Display the shortcut window, add the new shortcut to the selected group.
        string groupId = this.treeViewGroup.SelectedNode.Tag.ToString();
        GroupEntity group = GroupManager.Instance.GetGroup(groupId);

        if (group != null)
        {
            InputDialog form = new InputDialog(group.ID);
            form.ShowDialog();
            form.Dispose();
        }
    }

    /// <summary>
    /// Does nothing unless exactly one row is selected, so a double-click over a multi-row
    /// selection is ignored.
    /// </summary>
    void EditSelectedShortcut()
    {
        // Display the shortcut window.
        if (this.listViewShortcut.SelectedItems.Count == 1)
        {
            String shortcutId = this.listViewShortcut.SelectedItems[0].Tag.ToString();
            ShortcutEntity shortcut = ShortcutManager.Instance.GetShortcut(shortcutId);

            // Display the shortcut window, edit and update the properties.
            if (shortcut != null)
            {
                // This two-argument form of InputDialog receives the shortcut's ID and group.
                // AddShortcut passes only the group ID.
                InputDialog form = new InputDialog(shortcut.ID, shortcut.GroupID);
                form.ShowDialog();
                form.Dispose();
            }
        }
    }

    /// <summary>
    /// Asks one confirmation for the whole selection, then deletes the shortcuts one by one through
    /// ShortcutManager.
    /// </summary>
    void RemoveSelectedShortcut()
    {
        // Display the dialog to confirm the removal operator.
        ListView.SelectedListViewItemCollection items = this.listViewShortcut.SelectedItems;
        // With nothing selected, no dialog appears.
        if ((items != null) && (items.Count > 0))
        {
            String message = StringResolver.ResolveString(-1527225051);
            DialogResult dialogResult = MessageBox.Show(message, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

            // Remove the shortcut(s).
            if (dialogResult == DialogResult.Yes)
            {
                // saved starts false, so if none of the selected rows resolves to a shortcut, the
                // error message is shown. The loop stops at the first failed ProcessChanges, and
                // shortcuts already removed stay removed.
                bool saved = false;

                foreach (ListViewItem item in items)
                {
                    // Each Tag holds the shortcut ID set in AddGroupShortcut.
                    String shortcutId = item.Tag.ToString();
                    ShortcutEntity shortcut = ShortcutManager.Instance.GetShortcut(shortcutId);
                    if (shortcut != null)
                    {
                        // Remove selected shortcut.
                        shortcut.Delete();

                        // Apply the changes.
                        saved = ShortcutManager.Instance.ProcessChanges(shortcut, true);
                        if (saved == false)
                        {
                            // Terminate the process.
                            break;
                        }
                    }
                }

                if (saved)
                {
                    MessageBox.Show(
                        StringResolver.ResolveString(-1527225628),
                        Application.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(
                        StringResolver.ResolveString(-1527225676),
                        Application.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }
    }

    /// <summary>
    /// Opens SettingsForm modally and disposes it after it closes.
    /// </summary>
    void UpdateApplicationOptions()
    {
        SettingsForm form = new SettingsForm();
        form.ShowDialog();
        form.Dispose();
    }

    /// <summary>
    /// Opens an ImportForm modally. Results arrive through the completed handler registered in
    /// LoadRefreshData.
    /// </summary>
    void ShowImportForm2()
    {
        ImportForm form = new ImportForm();
        form.ShowDialog();
        form.Dispose();
    }

    /// <summary>
    /// Opens an ImportForm modally, the same way as ShowImportForm2.
    /// </summary>
    void ShowImportForm()
    {
        ImportForm form = new ImportForm();
        form.ShowDialog();
        form.Dispose();
    }

    /// <summary>
    /// The About window is modal and is disposed once it closes.
    /// </summary>
    void AboutApplication()
    {
        // Display the about window.
        AboutForm form = new AboutForm();
        form.ShowDialog();
        form.Dispose();
    }

    /// <summary>
    /// Opens SetupDialog modally and disposes it afterwards.
    /// </summary>
    void ShowSetup()
    {
        SetupDialog form = new SetupDialog();
        form.ShowDialog();
        form.Dispose();
    }

    /// <summary>
    /// Process.Start with an address hands it to the system's default handler instead of starting a
    /// program by path.
    /// </summary>
    void OpenUploadProfile()
    {
        // Launch the upload url.
        String url = "http://www.shortcut-organiser.example/";
        Process.Start(url);
    }

    /// <summary>
    /// Opens UpdateForm modally and disposes it afterwards.
    /// </summary>
    void ShowUpdate()
    {
        UpdateForm form = new UpdateForm();
        form.ShowDialog();
        form.Dispose();
    }

    void ExitApplication()
    {
        // The tray host shows this window modally and ends the program when it returns Abort.
        // Under Mono, Application.Exit() from inside the modal loop disposes the host form
        // and leaves its Application.Run waiting.
        this.DialogResult = DialogResult.Abort;
    }

    /// <summary>
    /// Adds one node per group and returns only the nodes actually created. For example, three
    /// groups with one already in the tree give a list of two. A null tree or an empty list returns
    /// an empty list.
    /// </summary>
    List<TreeNode> LoadGroup(TreeView treeView, List<GroupEntity> groupList)
    {
        List<TreeNode> groupNodeList = new List<TreeNode>();

        if ((treeView != null) && (groupList.Count > 0))
        {
            TreeNode groupNode;
            foreach (GroupEntity group in groupList)
            {
                groupNode = this.AddGroup(treeView, group);
                if (groupNode != null)
                {
                    groupNodeList.Add(groupNode);
                }
            }
        }

        return groupNodeList;
    }

    /// <summary>
    /// Returns the new node, or null when the tree or group is null or a node with this group's key
    /// already exists.
    /// </summary>
    TreeNode AddGroup(TreeView treeView, GroupEntity group)
    {
        TreeNode groupNode = null;

        if ((treeView != null) && (group != null))
        {
            String key = group.ID.ToString();
            // The key check is what keeps reloads and imports from adding a group twice.
            if (treeView.Nodes.ContainsKey(key) == false)
            {
                // The group image is added to IconCache before GetGroupKey is read. UpdateGroup
                // uses the same order.
                IconCache.AddGroupImage(group);

                groupNode = treeView.Nodes.Add(key, group.Name);
                groupNode.ImageKey = IconCache.GetGroupKey(group);
                // The Tag keeps the ID value itself. Readers call ToString on it before lookups.
                groupNode.Tag = group.ID;
            }
        }

        return groupNode;
    }

    /// <summary>
    /// Updates the text and icon in place and returns the same node. The caller still re-sorts,
    /// because a rename can change the node's position.
    /// </summary>
    TreeNode UpdateGroup(TreeNode treeNode, GroupEntity group)
    {
        if ((treeNode != null) && (group != null))
        {
            IconCache.AddGroupImage(group);

            treeNode.Text = group.Name;
            treeNode.ImageKey = IconCache.GetGroupKey(group);
            // Keeps the selected icon the same as the normal one, as OnSelectedNodeChanged does.
            treeNode.SelectedImageKey = treeNode.ImageKey;
        }

        return treeNode;
    }

    /// <summary>
    /// Removes the node from its tree. A null node is ignored.
    /// </summary>
    void RemoveGroup(TreeNode node)
    {
        if (node != null)
        {
            node.Remove();
        }
    }

    /// <summary>
    /// Adds a row for each shortcut and returns the rows created. Shortcuts whose group cannot be
    /// resolved produce no row.
    /// </summary>
    List<ListViewItem> LoadShortcut(ListView listView, List<ShortcutEntity> shortcutList)
    {
        List<ListViewItem> groupShortcutList = new List<ListViewItem>();

        if ((listView != null) && (shortcutList.Count > 0))
        {
            ListViewItem groupShortcut;
            foreach (ShortcutEntity shortcut in shortcutList)
            {
                groupShortcut = this.AddGroupShortcut(listView, shortcut);
                if (groupShortcut != null)
                {
                    groupShortcutList.Add(groupShortcut);
                }
            }
        }

        return groupShortcutList;
    }

    /// <summary>
    /// Returns the added row, or null when either argument is null or the shortcut's GroupID does
    /// not resolve through GroupManager.
    /// </summary>
    ListViewItem AddGroupShortcut(ListView listView, ShortcutEntity shortcut)
    {
        ListViewItem groupShortcutItem = null;

        if ((listView != null) && (shortcut != null))
        {
            GroupEntity group = GroupManager.Instance.GetGroup(shortcut.GroupID);
            if (group != null)
            {
                // The shortcut image is added before GetShortcutKey is read, the same order used
                // for group images.
                IconCache.AddShortcutImage(shortcut);

                // Index 0 is blank for the icon column, index 1 is the name and index 2 is the
                // path, matching the column order from LoadRefreshData.
                String[] data = { String.Empty, shortcut.Name, shortcut.Path };
                groupShortcutItem = new ListViewItem(data);
                groupShortcutItem.ImageKey = IconCache.GetShortcutKey(shortcut);
                groupShortcutItem.Tag = shortcut.ID;

                listView.Items.Add(groupShortcutItem);
            }
        }

        return groupShortcutItem;
    }

    /// <summary>
    /// Rewrites the name and path sub-items and the icon. Sub-item 0 is the blank icon column and
    /// is left as is.
    /// </summary>
    ListViewItem UpdateGroupShortcut(ListViewItem listViewItem, ShortcutEntity shortcut)
    {
        if ((listViewItem != null) && (shortcut != null))
        {
            IconCache.AddShortcutImage(shortcut);

            listViewItem.SubItems[1].Text = shortcut.Name;
            listViewItem.SubItems[2].Text = shortcut.Path;
            listViewItem.ImageKey = IconCache.GetShortcutKey(shortcut);
        }

        return listViewItem;
    }

    /// <summary>
    /// Removes the row from its list view. A null item is ignored.
    /// </summary>
    void RemoveGroupShortcut(ListViewItem item)
    {
        if (item != null)
        {
            item.Remove();
        }
    }

    /// <summary>
    /// Scans rows in order and returns the first whose Tag text equals shortcutId, or null if none
    /// does or the list view is null.
    /// </summary>
    ListViewItem GetShortcutItem(ListView listView, String shortcutId)
    {
        ListViewItem shortcutItem = null;

        if (listView != null)
        {
            ListView.ListViewItemCollection items = listView.Items;
            foreach (ListViewItem item in items)
            {
                // This is an ordinal string comparison of the Tag text against the ID.
                if (item.Tag.ToString() == shortcutId)
                {
                    shortcutItem = item;
                    break;
                }
            }
        }

        return shortcutItem;
    }

    #endregion

    #region Control Layout Code

    // Clean up any resources being used.
    protected override void Dispose(bool disposing)
    {
        // components holds the tooltip and both context menus. These are released only on an
        // explicit dispose, not from the finalizer path.
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        // The base class then disposes the form's controls and handle.
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    // Required method for Designer support - do not modify
    // the contents of this method with the code editor.
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.contextMenuStripGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.newGroupShortcutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.contextMenuStripShortcut = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.newShortcutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.editShortcutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.deleteShortcutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.menuStripMain = new System.Windows.Forms.MenuStrip();
        this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItemApplicationExit = new System.Windows.Forms.ToolStripMenuItem();
        this.groupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItemGroupAdd = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItemGroupEdit = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItemGroupRemove = new System.Windows.Forms.ToolStripMenuItem();
        this.shortcutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItemShortcutAdd = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItemShortcutEdit = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItemShortcutRemove = new System.Windows.Forms.ToolStripMenuItem();
        this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItemImport2 = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItemImport = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.toolStripMenuItemApplicationOptions = new System.Windows.Forms.ToolStripMenuItem();
        this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripMenuItemUploadProfile = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
        this.toolStripMenuItemSetup = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
        this.toolStripMenuItemUpdate = new System.Windows.Forms.ToolStripMenuItem();
        this.splitContainerMain = new System.Windows.Forms.SplitContainer();
        this.treeViewGroup = new WinControls.TreeViews.TreeViewExtended();
        this.listViewShortcut = new WinControls.ListViews.ExtendedListView();
        this.statusStripMain = new System.Windows.Forms.StatusStrip();
        this.toolStripStatusLabelApplicationState = new System.Windows.Forms.ToolStripStatusLabel();
        this.toolStripMain = new System.Windows.Forms.ToolStrip();
        this.groupAddToolStripButton = new System.Windows.Forms.ToolStripButton();
        this.groupEditToolStripButton = new System.Windows.Forms.ToolStripButton();
        this.groupRemoveToolStripButton = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
        this.shortcutAddToolStripButton = new System.Windows.Forms.ToolStripButton();
        this.shortcutEditToolStripButton = new System.Windows.Forms.ToolStripButton();
        this.shortcutRemoveToolStripButton = new System.Windows.Forms.ToolStripButton();
        this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
        this.import2ToolStripButton = new System.Windows.Forms.ToolStripButton();
        this.importToolStripButton = new System.Windows.Forms.ToolStripButton();
        this.optionsToolStripButton = new System.Windows.Forms.ToolStripButton();
        this.contextMenuStripGroup.SuspendLayout();
        this.contextMenuStripShortcut.SuspendLayout();
        this.menuStripMain.SuspendLayout();
        this.splitContainerMain.Panel1.SuspendLayout();
        this.splitContainerMain.Panel2.SuspendLayout();
        this.splitContainerMain.SuspendLayout();
        this.statusStripMain.SuspendLayout();
        this.toolStripMain.SuspendLayout();
        this.SuspendLayout();
        // 
        // contextMenuStripGroup
        // 
        this.contextMenuStripGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.newToolStripMenuItem,
        this.editToolStripMenuItem,
        this.deleteToolStripMenuItem,
        this.toolStripSeparator1,
        this.newGroupShortcutToolStripMenuItem});
        this.contextMenuStripGroup.Name = "contextMenuStripGroup";
        this.contextMenuStripGroup.Size = new System.Drawing.Size(163, 98);
        // 
        // newToolStripMenuItem
        // 
        this.newToolStripMenuItem.Image = ImageResources.GetGroupAddImage();
        this.newToolStripMenuItem.Name = "newToolStripMenuItem";
        this.newToolStripMenuItem.ShortcutKeyDisplayString = "";
        this.newToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
        this.newToolStripMenuItem.Text = "New Group";
        this.newToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItemGroupAdd_Click);
        // 
        // editToolStripMenuItem
        // 
        this.editToolStripMenuItem.Image = ImageResources.GetGroupEditImage();
        this.editToolStripMenuItem.Name = "editToolStripMenuItem";
        this.editToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
        this.editToolStripMenuItem.Text = "Edit Group";
        this.editToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItemGroupEdit_Click);
        // 
        // deleteToolStripMenuItem
        // 
        this.deleteToolStripMenuItem.Image = ImageResources.GetGroupRemoveImage();
        this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
        this.deleteToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
        this.deleteToolStripMenuItem.Text = "Remove Group";
        this.deleteToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItemGroupRemove_Click);
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = "toolStripSeparator1";
        this.toolStripSeparator1.Size = new System.Drawing.Size(159, 6);
        // 
        // newGroupShortcutToolStripMenuItem
        // 
        this.newGroupShortcutToolStripMenuItem.Image = ImageResources.GetShortcutAddImage();
        this.newGroupShortcutToolStripMenuItem.Name = "newGroupShortcutToolStripMenuItem";
        this.newGroupShortcutToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
        this.newGroupShortcutToolStripMenuItem.Text = "New Shortcut";
        this.newGroupShortcutToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItemShortcutAdd_Click);
        // 
        // contextMenuStripShortcut
        // 
        this.contextMenuStripShortcut.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.newShortcutToolStripMenuItem,
        this.editShortcutToolStripMenuItem,
        this.deleteShortcutToolStripMenuItem});
        this.contextMenuStripShortcut.Name = "contextMenuStripShortcut";
        this.contextMenuStripShortcut.Size = new System.Drawing.Size(170, 70);
        // 
        // newShortcutToolStripMenuItem
        // 
        this.newShortcutToolStripMenuItem.Image = ImageResources.GetShortcutAddImage();
        this.newShortcutToolStripMenuItem.Name = "newShortcutToolStripMenuItem";
        this.newShortcutToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
        this.newShortcutToolStripMenuItem.Text = "New Shortcut";
        this.newShortcutToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItemShortcutAdd_Click);
        // 
        // editShortcutToolStripMenuItem
        // 
        this.editShortcutToolStripMenuItem.Image = ImageResources.GetShortcutEditImage();
        this.editShortcutToolStripMenuItem.Name = "editShortcutToolStripMenuItem";
        this.editShortcutToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
        this.editShortcutToolStripMenuItem.Text = "Edit Shortcut";
        this.editShortcutToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItemShortcutEdit_Click);
        // 
        // deleteShortcutToolStripMenuItem
        // 
        this.deleteShortcutToolStripMenuItem.Image = ImageResources.GetShortcutRemoveImage();
        this.deleteShortcutToolStripMenuItem.Name = "deleteShortcutToolStripMenuItem";
        this.deleteShortcutToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
        this.deleteShortcutToolStripMenuItem.Text = "&Remove Shortcut";
        this.deleteShortcutToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItemShortcutRemove_Click);
        // 
        // menuStripMain
        // 
        this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.fileToolStripMenuItem,
        this.groupToolStripMenuItem,
        this.shortcutToolStripMenuItem,
        this.toolsToolStripMenuItem,
        this.helpToolStripMenuItem});
        this.menuStripMain.Location = new System.Drawing.Point(0, 0);
        this.menuStripMain.Name = "menuStripMain";
        this.menuStripMain.Size = new System.Drawing.Size(742, 24);
        this.menuStripMain.TabIndex = 0;
        this.menuStripMain.Text = "menuStrip1";
        // 
        // fileToolStripMenuItem
        // 
        this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripMenuItemApplicationExit});
        this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
        this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
        this.fileToolStripMenuItem.Text = "&File";
        // 
        // toolStripMenuItemApplicationExit
        // 
        this.toolStripMenuItemApplicationExit.Name = "toolStripMenuItemApplicationExit";
        this.toolStripMenuItemApplicationExit.ShortcutKeyDisplayString = StringResolver.ResolveString(-1527226304);
        this.toolStripMenuItemApplicationExit.Size = new System.Drawing.Size(151, 22);
        this.toolStripMenuItemApplicationExit.Text = "E&xit";
        this.toolStripMenuItemApplicationExit.Click += new System.EventHandler(this.toolStripMenuItemApplicationExit_Click);
        // 
        // groupToolStripMenuItem
        // 
        this.groupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripMenuItemGroupAdd,
        this.toolStripMenuItemGroupEdit,
        this.toolStripMenuItemGroupRemove});
        this.groupToolStripMenuItem.Name = "groupToolStripMenuItem";
        this.groupToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
        this.groupToolStripMenuItem.Text = "&Group";
        // 
        // toolStripMenuItemGroupAdd
        // 
        this.toolStripMenuItemGroupAdd.Image = ImageResources.GetGroupAddImage();
        this.toolStripMenuItemGroupAdd.Name = "toolStripMenuItemGroupAdd";
        this.toolStripMenuItemGroupAdd.Size = new System.Drawing.Size(118, 22);
        this.toolStripMenuItemGroupAdd.Text = "&New Group";
        this.toolStripMenuItemGroupAdd.Click += new System.EventHandler(this.toolStripMenuItemGroupAdd_Click);
        // 
        // toolStripMenuItemGroupEdit
        // 
        this.toolStripMenuItemGroupEdit.Image = ImageResources.GetGroupEditImage();
        this.toolStripMenuItemGroupEdit.Name = "toolStripMenuItemGroupEdit";
        this.toolStripMenuItemGroupEdit.Size = new System.Drawing.Size(118, 22);
        this.toolStripMenuItemGroupEdit.Text = "&Edit Group";
        this.toolStripMenuItemGroupEdit.Click += new System.EventHandler(this.toolStripMenuItemGroupEdit_Click);
        // 
        // toolStripMenuItemGroupRemove
        // 
        this.toolStripMenuItemGroupRemove.Image = ImageResources.GetGroupRemoveImage();
        this.toolStripMenuItemGroupRemove.Name = "toolStripMenuItemGroupRemove";
        this.toolStripMenuItemGroupRemove.Size = new System.Drawing.Size(118, 22);
        this.toolStripMenuItemGroupRemove.Text = "&Remove Group";
        this.toolStripMenuItemGroupRemove.Click += new System.EventHandler(this.toolStripMenuItemGroupRemove_Click);
        // 
        // shortcutToolStripMenuItem
        // 
        this.shortcutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripMenuItemShortcutAdd,
        this.toolStripMenuItemShortcutEdit,
        this.toolStripMenuItemShortcutRemove});
        this.shortcutToolStripMenuItem.Name = "shortcutToolStripMenuItem";
        this.shortcutToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
        this.shortcutToolStripMenuItem.Text = "&Shortcut";
        // 
        // toolStripMenuItemShortcutAdd
        // 
        this.toolStripMenuItemShortcutAdd.Image = ImageResources.GetShortcutAddImage();
        this.toolStripMenuItemShortcutAdd.Name = "toolStripMenuItemShortcutAdd";
        this.toolStripMenuItemShortcutAdd.Size = new System.Drawing.Size(118, 22);
        this.toolStripMenuItemShortcutAdd.Text = "&New Shortcut";
        this.toolStripMenuItemShortcutAdd.Click += new System.EventHandler(this.toolStripMenuItemShortcutAdd_Click);
        // 
        // toolStripMenuItemShortcutEdit
        // 
        this.toolStripMenuItemShortcutEdit.Image = ImageResources.GetShortcutEditImage();
        this.toolStripMenuItemShortcutEdit.Name = "toolStripMenuItemShortcutEdit";
        this.toolStripMenuItemShortcutEdit.Size = new System.Drawing.Size(118, 22);
        this.toolStripMenuItemShortcutEdit.Text = "&Edit Shortcut";
        this.toolStripMenuItemShortcutEdit.Click += new System.EventHandler(this.toolStripMenuItemShortcutEdit_Click);
        // 
        // toolStripMenuItemShortcutRemove
        // 
        this.toolStripMenuItemShortcutRemove.Image = ImageResources.GetShortcutRemoveImage();
        this.toolStripMenuItemShortcutRemove.Name = "toolStripMenuItemShortcutRemove";
        this.toolStripMenuItemShortcutRemove.Size = new System.Drawing.Size(118, 22);
        this.toolStripMenuItemShortcutRemove.Text = "&Remove Shortcut";
        this.toolStripMenuItemShortcutRemove.Click += new System.EventHandler(this.toolStripMenuItemShortcutRemove_Click);
        // 
        // toolsToolStripMenuItem
        // 
        this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripMenuItemImport2,
        this.toolStripMenuItemImport,
        this.toolStripSeparator2,
        this.toolStripMenuItemApplicationOptions});
        this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
        this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
        this.toolsToolStripMenuItem.Text = "&Tools";
        // 
        // toolStripMenuItemImport2
        // 
        this.toolStripMenuItemImport2.Image = ImageResources.GetImport2Image();
        this.toolStripMenuItemImport2.Name = "toolStripMenuItemImport2";
        this.toolStripMenuItemImport2.Size = new System.Drawing.Size(123, 22);
        this.toolStripMenuItemImport2.Text = StringResolver.ResolveString(-1527226072);
        this.toolStripMenuItemImport2.Click += new System.EventHandler(this.toolStripMenuItemImport2_Click);
        // 
        // toolStripMenuItemImport
        // 
        this.toolStripMenuItemImport.Image = ImageResources.GetImportImage();
        this.toolStripMenuItemImport.Name = "toolStripMenuItemImport";
        this.toolStripMenuItemImport.Size = new System.Drawing.Size(123, 22);
        this.toolStripMenuItemImport.Text = StringResolver.ResolveString(-1527226105);
        this.toolStripMenuItemImport.Click += new System.EventHandler(this.toolStripMenuItemImport_Click);
        // 
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Name = "toolStripSeparator2";
        this.toolStripSeparator2.Size = new System.Drawing.Size(120, 6);
        // 
        // toolStripMenuItemApplicationOptions
        // 
        this.toolStripMenuItemApplicationOptions.Image = ImageResources.GetOptionsImage();
        this.toolStripMenuItemApplicationOptions.Name = "toolStripMenuItemApplicationOptions";
        this.toolStripMenuItemApplicationOptions.Size = new System.Drawing.Size(123, 22);
        this.toolStripMenuItemApplicationOptions.Text = "&Options";
        this.toolStripMenuItemApplicationOptions.Click += new System.EventHandler(this.toolStripMenuItemApplicationOptions_Click);
        // 
        // helpToolStripMenuItem
        // 
        this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripMenuItemAbout,
        this.toolStripMenuItemUploadProfile,
        this.toolStripSeparator3,
        this.toolStripMenuItemSetup,
        this.toolStripSeparator4,
        this.toolStripMenuItemUpdate});
        this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
        this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
        this.helpToolStripMenuItem.Text = "&Help";
        // 
        // toolStripMenuItemAbout
        // 
        this.toolStripMenuItemAbout.Image = ImageResources.GetApplicationImage();
        this.toolStripMenuItemAbout.Name = "toolStripMenuItemAbout";
        this.toolStripMenuItemAbout.Size = new System.Drawing.Size(174, 22);
        this.toolStripMenuItemAbout.Text = "About";
        this.toolStripMenuItemAbout.Click += new System.EventHandler(this.toolStripMenuItemAbout_Click);
        // 
        // toolStripMenuItemUploadProfile
        // 
        this.toolStripMenuItemUploadProfile.Image = ImageResources.GetInternetImage();
        this.toolStripMenuItemUploadProfile.Name = "toolStripMenuItemUploadProfile";
        this.toolStripMenuItemUploadProfile.Size = new System.Drawing.Size(174, 22);
        this.toolStripMenuItemUploadProfile.Text = "Uploader";
        this.toolStripMenuItemUploadProfile.Click += new System.EventHandler(this.toolStripMenuItemUploadProfile_Click);
        // 
        // toolStripSeparator3
        // 
        this.toolStripSeparator3.Name = "toolStripSeparator3";
        this.toolStripSeparator3.Size = new System.Drawing.Size(171, 6);
        // 
        // toolStripMenuItemSetup
        // 
        this.toolStripMenuItemSetup.Image = ImageResources.GetSetupImage();
        this.toolStripMenuItemSetup.Name = "toolStripMenuItemSetup";
        this.toolStripMenuItemSetup.Size = new System.Drawing.Size(174, 22);
        this.toolStripMenuItemSetup.Text = StringResolver.ResolveString(-1527222712);
        this.toolStripMenuItemSetup.Click += new System.EventHandler(this.toolStripMenuItemSetup_Click);
        // 
        // toolStripSeparator4
        // 
        this.toolStripSeparator4.Name = "toolStripSeparator4";
        this.toolStripSeparator4.Size = new System.Drawing.Size(171, 6);
        // 
        // toolStripMenuItemUpdate
        // 
        this.toolStripMenuItemUpdate.Image = ImageResources.GetUpdateImage();
        this.toolStripMenuItemUpdate.Name = "toolStripMenuItemUpdate";
        this.toolStripMenuItemUpdate.Size = new System.Drawing.Size(174, 22);
        this.toolStripMenuItemUpdate.Text = StringResolver.ResolveString(-1527232265);
        this.toolStripMenuItemUpdate.Click += new System.EventHandler(this.toolStripMenuItemUpdate_Click);
        // 
        // splitContainerMain
        // 
        this.splitContainerMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.splitContainerMain.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.splitContainerMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.splitContainerMain.Location = new System.Drawing.Point(0, 52);
        this.splitContainerMain.Name = "splitContainerMain";
        // 
        // splitContainerMain.Panel1
        // 
        this.splitContainerMain.Panel1.Controls.Add(this.treeViewGroup);
        // 
        // splitContainerMain.Panel2
        // 
        this.splitContainerMain.Panel2.Controls.Add(this.listViewShortcut);
        this.splitContainerMain.Size = new System.Drawing.Size(742, 448);
        this.splitContainerMain.SplitterDistance = 225;
        this.splitContainerMain.TabIndex = 44;
        // 
        // treeViewGroup
        // 
        this.treeViewGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.treeViewGroup.ContextMenuStrip = this.contextMenuStripGroup;
        this.treeViewGroup.Dock = System.Windows.Forms.DockStyle.Fill;
        this.treeViewGroup.HideSelection = false;
        this.treeViewGroup.Location = new System.Drawing.Point(0, 0);
        this.treeViewGroup.Name = "treeViewGroup";
        this.treeViewGroup.Size = new System.Drawing.Size(223, 446);
        this.treeViewGroup.TabIndex = 0;
        this.treeViewGroup.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewGroup_AfterSelect);
        this.treeViewGroup.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewGroup_NodeMouseDoubleClick);
        this.treeViewGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeViewGroup_KeyDown);
        this.treeViewGroup.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeViewGroup_MouseUp);
        // 
        // listViewShortcut
        // 
        this.listViewShortcut.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.listViewShortcut.ColumnSorting = true;
        this.listViewShortcut.ContextMenuStrip = this.contextMenuStripShortcut;
        this.listViewShortcut.Dock = System.Windows.Forms.DockStyle.Fill;
        this.listViewShortcut.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.listViewShortcut.FullRowSelect = true;
        this.listViewShortcut.HideSelection = false;
        this.listViewShortcut.Location = new System.Drawing.Point(0, 0);
        this.listViewShortcut.Name = "listViewShortcut";
        this.listViewShortcut.Size = new System.Drawing.Size(511, 446);
        this.listViewShortcut.TabIndex = 0;
        this.listViewShortcut.UseCompatibleStateImageBehavior = false;
        this.listViewShortcut.View = System.Windows.Forms.View.Details;
        this.listViewShortcut.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listViewShortcut_ItemSelectionChanged);
        this.listViewShortcut.DoubleClick += new System.EventHandler(this.listViewShortcut_DoubleClick);
        this.listViewShortcut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listViewShortcut_KeyDown);
        // 
        // statusStripMain
        // 
        this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripStatusLabelApplicationState});
        this.statusStripMain.Location = new System.Drawing.Point(0, 501);
        this.statusStripMain.Name = "statusStripMain";
        this.statusStripMain.Size = new System.Drawing.Size(742, 22);
        this.statusStripMain.TabIndex = 2;
        this.statusStripMain.Text = "statusStrip1";
        // 
        // toolStripStatusLabelApplicationState
        // 
        this.toolStripStatusLabelApplicationState.BackColor = System.Drawing.SystemColors.Control;
        this.toolStripStatusLabelApplicationState.Name = "toolStripStatusLabelApplicationState";
        this.toolStripStatusLabelApplicationState.Size = new System.Drawing.Size(109, 17);
        this.toolStripStatusLabelApplicationState.Text = "Application State";
        // 
        // toolStripMain
        // 
        this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.groupAddToolStripButton,
        this.groupEditToolStripButton,
        this.groupRemoveToolStripButton,
        this.toolStripSeparator5,
        this.shortcutAddToolStripButton,
        this.shortcutEditToolStripButton,
        this.shortcutRemoveToolStripButton,
        this.toolStripSeparator6,
        this.import2ToolStripButton,
        this.importToolStripButton,
        this.optionsToolStripButton});
        this.toolStripMain.Location = new System.Drawing.Point(0, 24);
        this.toolStripMain.Name = "toolStripMain";
        this.toolStripMain.Size = new System.Drawing.Size(742, 25);
        this.toolStripMain.TabIndex = 1;
        this.toolStripMain.Text = "toolStrip1";
        // 
        // groupAddToolStripButton
        // 
        this.groupAddToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.groupAddToolStripButton.Image = ImageResources.GetGroupAddImage();
        this.groupAddToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.groupAddToolStripButton.Name = "groupAddToolStripButton";
        this.groupAddToolStripButton.Size = new System.Drawing.Size(23, 22);
        this.groupAddToolStripButton.Text = "New Group";
        this.groupAddToolStripButton.Click += new System.EventHandler(this.toolStripMenuItemGroupAdd_Click);
        // 
        // groupEditToolStripButton
        // 
        this.groupEditToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.groupEditToolStripButton.Image = ImageResources.GetGroupEditImage();
        this.groupEditToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.groupEditToolStripButton.Name = "groupEditToolStripButton";
        this.groupEditToolStripButton.Size = new System.Drawing.Size(23, 22);
        this.groupEditToolStripButton.Text = "Edit Group";
        this.groupEditToolStripButton.Click += new System.EventHandler(this.toolStripMenuItemGroupEdit_Click);
        // 
        // groupRemoveToolStripButton
        // 
        this.groupRemoveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.groupRemoveToolStripButton.Image = ImageResources.GetGroupRemoveImage();
        this.groupRemoveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.groupRemoveToolStripButton.Name = "groupRemoveToolStripButton";
        this.groupRemoveToolStripButton.Size = new System.Drawing.Size(23, 22);
        this.groupRemoveToolStripButton.Text = "Remove Group";
        this.groupRemoveToolStripButton.Click += new System.EventHandler(this.toolStripMenuItemGroupRemove_Click);
        // 
        // toolStripSeparator5
        // 
        this.toolStripSeparator5.Name = "toolStripSeparator5";
        this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
        // 
        // shortcutAddToolStripButton
        // 
        this.shortcutAddToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.shortcutAddToolStripButton.Image = ImageResources.GetShortcutAddImage();
        this.shortcutAddToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.shortcutAddToolStripButton.Name = "shortcutAddToolStripButton";
        this.shortcutAddToolStripButton.Size = new System.Drawing.Size(23, 22);
        this.shortcutAddToolStripButton.Text = "New Shortcut";
        this.shortcutAddToolStripButton.Click += new System.EventHandler(this.toolStripMenuItemShortcutAdd_Click);
        // 
        // shortcutEditToolStripButton
        // 
        this.shortcutEditToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.shortcutEditToolStripButton.Image = ImageResources.GetShortcutEditImage();
        this.shortcutEditToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.shortcutEditToolStripButton.Name = "shortcutEditToolStripButton";
        this.shortcutEditToolStripButton.Size = new System.Drawing.Size(23, 22);
        this.shortcutEditToolStripButton.Text = "Edit Shortcut";
        this.shortcutEditToolStripButton.Click += new System.EventHandler(this.toolStripMenuItemShortcutEdit_Click);
        // 
        // shortcutRemoveToolStripButton
        // 
        this.shortcutRemoveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.shortcutRemoveToolStripButton.Image = ImageResources.GetShortcutRemoveImage();
        this.shortcutRemoveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.shortcutRemoveToolStripButton.Name = "shortcutRemoveToolStripButton";
        this.shortcutRemoveToolStripButton.Size = new System.Drawing.Size(23, 22);
        this.shortcutRemoveToolStripButton.Text = StringResolver.ResolveString(-1527223065);
        this.shortcutRemoveToolStripButton.Click += new System.EventHandler(this.toolStripMenuItemShortcutRemove_Click);
        // 
        // toolStripSeparator6
        // 
        this.toolStripSeparator6.Name = "toolStripSeparator6";
        this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
        // 
        // import2ToolStripButton
        // 
        this.import2ToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.import2ToolStripButton.Image = ImageResources.GetImport2Image();
        this.import2ToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.import2ToolStripButton.Name = "import2ToolStripButton";
        this.import2ToolStripButton.Size = new System.Drawing.Size(23, 22);
        this.import2ToolStripButton.Text = StringResolver.ResolveString(-1527231369);
        this.import2ToolStripButton.Click += new System.EventHandler(this.toolStripMenuItemImport2_Click);
        // 
        // importToolStripButton
        // 
        this.importToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.importToolStripButton.Image = ImageResources.GetImportImage();
        this.importToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.importToolStripButton.Name = "importToolStripButton";
        this.importToolStripButton.Size = new System.Drawing.Size(23, 22);
        this.importToolStripButton.Text = StringResolver.ResolveString(-1527222198);
        this.importToolStripButton.Click += new System.EventHandler(this.toolStripMenuItemImport_Click);
        // 
        // optionsToolStripButton
        // 
        this.optionsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.optionsToolStripButton.Image = ImageResources.GetOptionsImage();
        this.optionsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.optionsToolStripButton.Name = "optionsToolStripButton";
        this.optionsToolStripButton.Size = new System.Drawing.Size(23, 22);
        this.optionsToolStripButton.Text = StringResolver.ResolveString(-1527232801);
        this.optionsToolStripButton.Click += new System.EventHandler(this.toolStripMenuItemApplicationOptions_Click);
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.ActiveBorder;
        this.ClientSize = new System.Drawing.Size(742, 523);
        this.Controls.Add(this.toolStripMain);
        this.Controls.Add(this.statusStripMain);
        this.Controls.Add(this.menuStripMain);
        this.Controls.Add(this.splitContainerMain);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MainMenuStrip = this.menuStripMain;
        this.Name = "MainForm";
        this.Text = String.Empty;
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
        this.Load += new System.EventHandler(this.MainForm_Load);
        this.contextMenuStripGroup.ResumeLayout(false);
        this.contextMenuStripShortcut.ResumeLayout(false);
        this.menuStripMain.ResumeLayout(false);
        this.menuStripMain.PerformLayout();
        this.splitContainerMain.Panel1.ResumeLayout(false);
        this.splitContainerMain.Panel2.ResumeLayout(false);
        this.splitContainerMain.ResumeLayout(false);
        this.statusStripMain.ResumeLayout(false);
        this.statusStripMain.PerformLayout();
        this.toolStripMain.ResumeLayout(false);
        this.toolStripMain.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    
    #endregion

    #endregion //Control Layout Code
}
