/*
 * User control for a structural tab, declaring boxes for support type, support material, base type
 * and manufacturer, plus vertical and horizontal clearance boxes, each paired with a from box. It
 * has no logic: OnInit attaches an empty Page_Load before the base control initialises.
 */
using System;
using Welririx.Common;
using Welririx.Core;
using Welririx.Property;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
namespace Welririx.AssetManagement.Street
{
	public class SUPViewer_Structural : System.Web.UI.UserControl
	{
	    #region "protected properties"
	    protected Welririx.UI.Web.Controls.EditBox EBSupportType;
	    protected Welririx.UI.Web.Controls.EditBox EBSupportMaterial;
	    protected Welririx.UI.Web.Controls.EditBox EBBaseType;
	    protected Welririx.UI.Web.Controls.EditBox EBVerticalClearance;
	    protected Welririx.UI.Web.Controls.EditBox EBVerticalClearanceFrom;
	    protected Welririx.UI.Web.Controls.EditBox EBHorizontalClearance;
        protected Welririx.UI.Web.Controls.EditBox ebManufacturer;
	    protected Welririx.UI.Web.Controls.EditBox EBHorizontalClearanceFrom;
	    #endregion

		private void Page_Load(object sender, System.EventArgs e) 
		{
		}

		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}

	}
}
