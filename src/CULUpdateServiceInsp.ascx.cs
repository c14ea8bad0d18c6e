/*
 * This is the code-behind for the culvert inspection update control. It declares 23 protected
 * control fields and has no logic of its own. During OnInit it wires an empty Page_Load handler to
 * the Load event, then lets the base class initialize. Reading and writing the values in these
 * controls is left to other code.
 */
namespace Welririx.AssetManagement.Street
{
  using System;
  using Welririx.Core.Business;
  using Welririx.Core.Utility;
  using Welririx.Core;
  using Welririx.Core.Data;
  using Welririx.Core.Exceptions;
  using Welririx.Security;
  using Welririx.UI.Web;
  using Welririx.UI.Web.Controls;
  using Welririx.Core.AccessControl;
  using Welririx.Core.DigitalSignature;
  using Welririx.UI.Web.Reflection;
  using Welririx.AssetManagement;

  /// <summary>
  ///		Summary description for CULUpdateServiceInsp.
  /// </summary>
  public class CULUpdateServiceInsp : System.Web.UI.UserControl
  {
    #region Fields (23)

    /// <summary>
    /// ASP.NET assigns these protected fields from the markup controls whose IDs match the field
    /// names. Renaming a field without its control leaves the field null.
    /// </summary>
    protected EditBox ebInspKey;
    protected EditBox inspTypeEditBox;
    protected AssetControl ACAsset;
    protected EditBox assetLengthEditBox;
    protected DropDownBox ddbLengthUOM;
    protected EditBox assetWidthEditBox;
    protected DropDownBox ddbWidthUOM;
    protected Button infoButton;
    protected GroupBox GroupBox1;
    protected EditBox scheduledDateEditBox;
    protected EditBox crewEditBox;
    protected EditBox startDateEditBox;
    protected EditBox completedDateEditBox;
    protected EditBox expireDateEditBox;
    protected EditBox crewLeaderEditBox;
    protected EditBox completedByEditBox;
    protected GroupBox GroupBox2;
    /// <summary>
    /// The index grid and the safety-message grid below are declared here, but this class never
    /// fills them.
    /// </summary>
    protected Grid GridIndexes;
    protected AttachmentsCtl AttachmentsCtl1;
    protected HTMLComments HTMLComments1;
    protected Grid gdSafetyMessage;
    protected EditBox ebPlanKey;
    protected GroupBox CommentGroupBox;

    #endregion Fields

    #region Event Handling (2)

      /// <summary>
      /// Page_Load is empty, so the Load event has no effect on this control.
      /// </summary>
      private void Page_Load(object sender, System.EventArgs e)
      {
      }
 
      override protected void OnInit(EventArgs e)
      {
        //
        // CODEGEN: This call is required by the ASP.NET Web Form Designer.
        //
        InitializeComponent();
        // InitializeComponent runs before base.OnInit, so the Load handler is attached before the
        // base initialization and the later Load event.
        base.OnInit(e);
      }

    #region Web Form Designer generated code

      /// <summary>
      ///		Required method for Designer support - do not modify
      ///		the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
        this.Load += new System.EventHandler(this.Page_Load);
      }

    #endregion

    #endregion Event Handling

  }
}
