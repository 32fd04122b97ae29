#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Framework;
using ShortcutOrganiser.Layer.Common;
using ShortcutOrganiser.Layer.Business.BusinessManagers;
using ShortcutOrganiser.Layer.Business.BusinessObjects;

#endregion Using Directives

#region TrayHostForm Declaration

/// <summary>
/// Hidden form that hosts the tray icon and its menu.
/// </summary>
public sealed partial class TrayHostForm : BaseForm
{
    #region Form Events

    /// <summary>
    /// Handled On Form Load
    /// </summary>
    /// <param name="sender">Source Of event.</param>
    /// <param name="e">It contains the event data.</param>
    private void NotificationForm_Load(object sender, EventArgs e)
    {
        try
        {
            ErrorReporter.Trace("Entering NotificationForm_Load");
            ErrorReporter.Trace("Exiting NotificationForm_Load");
            // Menu and event hookup happen in Load rather than in the constructor, so nothing is
            // attached until the form is first loaded.
            SetupForm();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }// End Form Load Event.

    /// <summary>
    /// Handled On Form Closing.
    /// </summary>
    /// <param name="sender">Source Of event.</param>
    /// <param name="e">It contains the event data.</param>
    private void NotificationForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        try
        {
            ErrorReporter.Trace("Entering NotificationForm_FormClosed");
            // Mono's NotifyIcon(IContainer) does not join components, so Dispose never reaches
            // it; its finalizer would then remove the tray icon after the display is closed and
            // end the program with an unhandled exception.
            notifyIcon.Dispose();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }// End form close event.

    /// <summary>
    /// Handle Groups events.
    /// </summary>
    /// <param name="sender">The object that is passing the event.</param>
    /// <param name="e">The event parameters.</param>
    private void GroupAction(Object sender, GroupEventArgs e)
    {
        try
        {
            if(e.Action == BaseEventArgs.ActionType.Create)
            {
                /// Add group.
                ErrorReporter.Trace("GroupAction : New");
                // A direct cast throws InvalidCastException for another entity type; a null entity
                // passes the cast and is skipped below.
                GroupEntity groupEntity = (GroupEntity)e.Entity;

                if (groupEntity != null)
                {
                    contextMenuStrip.AddGroup(groupEntity);
                }
            }
            else if (e.Action == BaseEventArgs.ActionType.Update)
            {
                /// Update group.
                ErrorReporter.Trace("GroupAction : Update");
                GroupEntity groupEntity = (GroupEntity)e.Entity;

                if (groupEntity != null)
                {
                    contextMenuStrip.EditGroup(groupEntity);
                }
            }
            else if (e.Action == BaseEventArgs.ActionType.Remove)
            {
                /// Remove group.
                ErrorReporter.Trace("GroupAction : Remove");

                // Removal needs only the ID; the entity is not read.
                contextMenuStrip.RemoveGroup(e.ID);
            }
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }// End method GroupAction.

    /// <summary>
    /// Handle shortcut events.
    /// </summary>
    /// <param name="sender">The object that is passing the event.</param>
    /// <param name="e">The event parameters.</param>
    private void ShortcutAction(Object sender, ShortcutEventArgs e)
    {
        try
        {
            if (e.Action == BaseEventArgs.ActionType.Create)
            {
                /// Add shortcut.
                ErrorReporter.Trace("ShortcutAction : New");
                ShortcutEntity shortcutEntity = (ShortcutEntity)e.Entity;

                if (shortcutEntity != null)
                {
                    contextMenuStrip.AddShortcut(shortcutEntity);
                }

            }
            else if (e.Action == BaseEventArgs.ActionType.Update)
            {
                /// Update shortcut.
                ErrorReporter.Trace("ShortcutAction : Update");
                ShortcutEntity shortcutEntity = (ShortcutEntity)e.Entity;

                if (shortcutEntity != null)
                {
                    // Shortcut update and removal take the group ID as well, to find the item
                    // under its group.
                    contextMenuStrip.EditShortcut(e.GroupID, shortcutEntity);
                }
            }
            else if (e.Action == BaseEventArgs.ActionType.Remove)
            {
                /// Remove shortcut.
                ErrorReporter.Trace("ShortcutAction : Remove");

                contextMenuStrip.RemoveShortcut(e.GroupID, e.ID);
            }
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }// End method ShortcutAction.

    /// <summary>
    /// Handle synchronize events.
    /// </summary>
    /// <param name="sender">The object that is passing the event.</param>
    /// <param name="e">The event parameters.</param>
    private void SynchronizeAction(Object sender, CompletionEventArgs e)
    {
        try
        {
            ErrorReporter.Trace("SynchronizeAction : Synchronize Done.");

            List<GroupEntity> groupList = e.GetGroupList();
            // An empty list leaves the menu as it is; unlike LoadGroup, nothing is cleared first.
            if (groupList.Count > 0)
            {
                contextMenuStrip.AddGroup(groupList);
            }
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }// End method SynchronizeAction.

    #endregion Form Events

    #region Methods

    /// <summary>
    /// Set up the menu and load the groups.
    /// </summary>
    private void SetupForm()
    {
        // Initialize must run first: LoadGroup uses the menu that Initialize creates.
        Initialize();
        InitInformation();
    }// End method SetupForm

    /// <summary>
    /// Initialize.
    /// </summary>
    private void Initialize()
    {
        // set window title name.
        this.Text = AppInfo.DefaultTitle();
        // The form stays hidden; only the tray icon and its menu are shown.
        this.Visible = false;

        contextMenuStrip = new TrayContextMenu();
        contextMenuStrip.ImageList = IconCache.GetImageList();
        // Menu item images are scaled to 17 by 15 pixels.
        contextMenuStrip.ImageScalingSize = new Size(17, 15);

        // initialize.
        notifyIcon.Text = AppInfo.DefaultTitle();
        // The menu is created before the manager events are attached, since their handlers use it.
        notifyIcon.ContextMenuStrip = contextMenuStrip;
        contextMenuStrip.GetMainWindowMenuItem().Click += MainWindowMenuItem_Click;
        contextMenuStrip.GetExitMenuItem().Click += ExitMenuItem_Click;

        // attach event
        GroupManager.Instance.Action += GroupAction;
        ShortcutManager.Instance.Action += ShortcutAction;

        // When an import completes, SynchronizeAction adds the returned groups to the menu.
        ImportForm.AddCompletedHandler(new ImportForm.CompletedHandler(SynchronizeAction));

    }// End method Initialize

    /// <summary>
    /// Initialize group information.
    /// </summary>
    private void InitInformation()
    {
        // Retrieve all groups in the database and build dropdown group menu.
        LoadGroup();

    }// End method InitInformation

    /// <summary>
    /// Retrieve all groups in the database and build dropdown group menu.
    /// </summary>
    private void LoadGroup()
    {
        // clear all menu to be reloaded.
        contextMenuStrip.Items.Clear();
        contextMenuStrip.ClearList();

        // get group infomration.
        List<GroupEntity> groupList = GroupManager.Instance.GetGroupListByUserID(SessionContext.GetInstance().GetCurrentUserID());

        // With no groups for the current user the menu is left empty after the clear above.
        if (groupList.Count > 0)
        {
            // reload group to menu.
            contextMenuStrip.AddGroup(groupList);
        }

    }// End method LoadGroup

    /// <summary>
    /// Handles the Click event.
    /// </summary>
    /// <param name="sender">The object that is passing the event.</param>
    /// <param name="e">The event parameters.</param>
    void ExitMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            if (mainForm != null)
            {
                // The main window's modal loop ends with Abort, and ShowMainForm then closes the program.
                mainForm.DialogResult = DialogResult.Abort;
            }
            else
            {
                // No main window is open, so the tray form can be closed directly.
                CloseApplication();
            }
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }// End ExitMenuItem_Click

    /// <summary>
    /// Handles the Click event.
    /// </summary>
    /// <param name="sender">The object that is passing the event.</param>
    /// <param name="e">The event parameters.</param>
    void MainWindowMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            ErrorReporter.Trace("Entering MainWindowMenuItem_Click");
            ShowMainForm();
        }
        catch (Exception ex)
        {
            ErrorReporter.Trace(ex);
        }
    }// End MainWindowMenuItem_Click

    /// <summary>
    /// Close application.
    /// </summary>
    private void CloseApplication()
    {
        CloseForm();
    }// End CloseApplication.

    /// <summary>
    /// Show the main window.
    /// </summary>
    private void ShowMainForm()
    {
        // ShowDialog blocks until the main window closes; a click on the tray item while it is
        // open takes the else branch and brings it forward instead of opening a second one.
        if (mainForm == null)
        {
            mainForm = new MainForm();
            // File > Exit in the main window closes it with Abort; the program ends here, once
            // its modal loop is over.
            if (mainForm.ShowDialog() == DialogResult.Abort)
            {
                CloseApplication();
            }
            // A form shown with ShowDialog is not disposed on close, so it is disposed here and
            // the field reset, letting the next click create a fresh window.
            mainForm.Dispose();
            mainForm = null;
        }
        else
        {
            // A minimized window is restored first, since focusing it alone leaves it minimized.
            if (mainForm.WindowState == FormWindowState.Minimized)
            {
                mainForm.WindowState = FormWindowState.Normal;
            }
            mainForm.Focus();
        }
    }// End method ShowMainForm.

    #endregion Methods
    #region Context Menu
    /// <summary>
    /// Special groups and shoratcuts menu.
    /// </summary>
    public sealed partial class TrayContextMenu : ContextMenuStrip
    {
        #region Fields
        private ToolStripMenuItem exitMenuItem;
        private ToolStripMenuItem mainWindowMenuItem;
        #endregion Fields

        #region Ctor

        /// <summary>
        /// Initialization.
        /// </summary>
        public TrayContextMenu()
        {
            // main window.
            mainWindowMenuItem = new ToolStripMenuItem(StringResolver.ResolveString(-1527220639));
            // The ampersand makes "i" the menu mnemonic; it is not shown as text.
            string exitText = "Ex&it";

            // Beta-member installs get extra text appended to the Exit label.
            ProductDetails productDetails = LicenseHost.GetInstance().GetCurrentDetails();
            if (productDetails.AppState == ApplicationState.BetaMemberOnly)
            {
                exitText += StringResolver.ResolveString(-1527220667);
            }
            exitMenuItem = new ToolStripMenuItem(exitText);
            exitMenuItem.Image = ImageResources.GetExitImage();

        }// End Ctor
        #endregion Ctor
    }// End class TrayContextMenu.

    /// <summary>
    /// Group Menu Item.
    /// </summary>
    public sealed class GroupMenuItem : ToolStripMenuItem
    {
        #region Properties
        /// <summary>
        /// The ID of the group the item stands for.
        /// </summary>
        public string GroupID { get; set; }
        #endregion Properties

        #region Ctor
        /// <summary>
        /// Initialization.
        /// </summary>
        public GroupMenuItem(string text)
            : base(text)
        {
        }// End Ctor.
        #endregion Ctor
    }// End class GroupMenuItem.

    /// <summary>
    /// Shortcut sub-menu item.
    /// </summary>
    public sealed class ShortcutMenuItem : ToolStripMenuItem
    {
        #region Properties
        /// <summary>
        /// The ID of the shortcut the item stands for.
        /// </summary>
        public string ShortcutID { get; set; }

        /// <summary>
        /// The file, folder or URL the item opens.
        /// </summary>
        public string Path { get; set; }
        #endregion Properties

        #region Ctor
        /// <summary>
        /// Initialization.
        /// </summary>
        public ShortcutMenuItem(string text)
            : base(text)
        {
        }// End Ctor.
        #endregion Ctor

        #region Overrides
        /// <summary>
        /// Opens the shortcut: Process.Start of its path; a failure is traced, not thrown.
        /// </summary>
        /// <param name="e">The event parameters.</param>
        protected override void OnClick(EventArgs e)
        {
            // Click subscribers run before the process is started.
            base.OnClick(e);
            try
            {
                // Process.Start with a plain string goes through the shell on .NET Framework, so
                // files, folders and URLs open with their associated program; an unset Path also
                // ends in the catch below.
                System.Diagnostics.Process.Start(Path);
            }
            catch (Exception ex)
            {
                ErrorReporter.Trace(ex);
            }
        }// End OnClick.
        #endregion Overrides
    }// End class ShortcutMenuItem.
    #endregion Context Menu
}// End TrayHostForm.

#endregion TrayHostForm Declaration
