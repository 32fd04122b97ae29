#region Using Directives

using System;
using System.Windows.Forms;
using Framework;
using ShortcutOrganiser.Layer.Business.BusinessManagers;
using ShortcutOrganiser.Layer.Business.BusinessObjects;

#endregion Using Directives

/// <summary>
/// Group dialog: the name and colour of a new or an existing group.
/// </summary>
public sealed partial class GroupEditorForm : TooltipForm
{
	#region Constants
	/// <summary>
	/// The colour a new group starts with.
	/// </summary>
	private const string kDEFAULT_COLOUR_CODE = "#3366CC";
	#endregion Constants
	#region Private Fields
	/// <summary>
	/// Set only by the constructors; it decides whether OK adds or updates.
	/// </summary>
	private OpenMode mode;
	private string groupId;
	/// <summary>
	/// The group being edited, loaded with the form; null while adding.
	/// </summary>
	private GroupEntity group;
	#endregion Private Fields
	#region Ctor
	/// <summary>
	/// Add mode: OK saves a new group of the current user.
	/// </summary>
	public GroupEditorForm()
	{
		InitializeComponent();
		mode = OpenMode.Add;
		this.Text = "New Group";
	}// End Constructor.
	/// <summary>
	/// Edit mode: the form loads the group with this ID, and OK saves it.
	/// </summary>
	/// <param name="groupId">The ID of the group to edit.</param>
	public GroupEditorForm(string groupId)
	{
		InitializeComponent();
		mode = OpenMode.Edit;
		this.groupId = groupId;
		this.Text = "Edit Group";
	}// End Constructor.
	#endregion Ctor
	#region Event Handlers
	/// <summary>
	/// Handles our load event. Do initial work here.
	/// </summary>
	/// <param name="sender">The object passing the event.</param>
	/// <param name="e">The event parameters.</param>
	private void GroupEditorForm_Load(object sender, EventArgs e)
	{
		try
		{
			ErrorReporter.Trace("GroupEditorForm_Load");
			SetupForm();
		}
		catch (Exception ex)
		{
			ErrorReporter.Trace(ex);
		}
	}//End method.
	/// <summary>
	/// Handles form closed event.
	/// </summary>
	/// <param name="sender">The object that is passing the event.</param>
	/// <param name="e">the event parameters.</param>
	private void GroupEditorForm_FormClosed(object sender, FormClosedEventArgs e)
	{
		try
		{
			ErrorReporter.Trace("GroupEditorForm_FormClosed");
		}
		catch (Exception ex)
		{
			ErrorReporter.Trace(ex);
		}
	}//End form closed event handler method.
	/// <summary>
	/// Handles the colour button click event: the colour dialog changes the swatch.
	/// </summary>
	/// <param name="sender">The object that is passing the event.</param>
	/// <param name="e">The event parameters.</param>
	private void buttonColour_Click(object sender, EventArgs e)
	{
		try
		{
			ErrorReporter.Trace("buttonColour_Click");
			ChooseColour();
		}
		catch (Exception ex)
		{
			ErrorReporter.Trace(ex);
		}
	}// End Colour_Click method.
	/// <summary>
	/// Handles the OK button click event.
	/// </summary>
	/// <param name="sender">The object that is passing the event.</param>
	/// <param name="e">The event parameters.</param>
	private void buttonOK_Click(object sender, EventArgs e)
	{
		try
		{
			ErrorReporter.Trace("buttonOK_Click");
			SaveGroup();
		}
		catch (Exception ex)
		{
			ErrorReporter.Trace(ex);
		}
	}// End OK_Click method.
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
	}// End Cancel_Click method.
	#endregion Event Handlers
	#region Low-Level Methods
	/// <summary>
	/// Prepares the form for display: the default colour when adding, the group's name and
	/// colour when editing.
	/// </summary>
	private void SetupForm()
	{
		if (mode == OpenMode.Add)
		{
			panelColour.BackColor = ColorConvertorUtil.HexStringToColor(kDEFAULT_COLOUR_CODE);
		}
		else
		{
			group = GroupManager.Instance.GetGroup(groupId);
			textBoxName.Text = group.Name;
			panelColour.BackColor = ColorConvertorUtil.HexStringToColor(group.ColourCode);
		}
	}//End SetupForm method.
	/// <summary>
	/// Shows the colour dialog on the swatch's colour; OK there puts its colour in the swatch.
	/// </summary>
	private void ChooseColour()
	{
		colorDialog.Color = panelColour.BackColor;
		if (colorDialog.ShowDialog(this) == DialogResult.OK)
		{
			panelColour.BackColor = colorDialog.Color;
		}
	}//End ChooseColour method.
	/// <summary>
	/// Checks the name and colour; a refusal is shown and the form stays open. Otherwise the
	/// group is saved (GroupManager then raises its Action event) and the form closes.
	/// </summary>
	private void SaveGroup()
	{
		string userId = SessionContext.GetInstance().GetCurrentUserID();
		string name = textBoxName.Text;
		string colourCode = ColorConvertorUtil.ColorToHexString(panelColour.BackColor);

		// Editing passes the group's own ID, so keeping its name is not a duplicate.
		ValSummary summary;
		if (mode == OpenMode.Add)
		{
			summary = GroupManager.Instance.CanAdd(userId, name, colourCode);
		}
		else
		{
			summary = GroupManager.Instance.CanAdd(userId, name, colourCode, group.ID);
		}

		if (summary.Valid)
		{
			GroupEntity entity = group;
			if (mode == OpenMode.Add)
			{
				entity = GroupManager.Instance.CreateGroup();
				entity.UserID = userId;
			}
			entity.Name = name;
			entity.ColourCode = colourCode;
			GroupManager.Instance.ProcessChanges(entity, true);

			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		else
		{
			string message = UIUtil.GetWinAppErrorMessages(summary.ErrorMessages);
			MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		}
	}//End SaveGroup method.
	#endregion Low-Level Methods
}// End GroupEditorForm
