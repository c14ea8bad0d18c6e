/*
 * User control for a location tab, declaring area, sub-area, district, location, map number,
 * parcel and X, Y and Z coordinate boxes, plus an address control from the Property library. It
 * has no logic: OnInit attaches an empty Page_Load, then hands on to the base control.
 */
using System;
using Welririx.Common;
using Welririx.Core;
using Welririx.Property;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
namespace Welririx.AssetManagement.Street
{
	public class SUPViewer_Location : System.Web.UI.UserControl
	{
	    #region protected members
	    protected Welririx.UI.Web.Controls.EditBox EBArea;
	    protected Welririx.UI.Web.Controls.EditBox EBSubArea;
	    protected Welririx.UI.Web.Controls.EditBox EBDistrict;
	    protected Welririx.UI.Web.Controls.EditBox EBLocation;
	    protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
	    protected Welririx.UI.Web.Controls.EditBox EBParcel;
	    protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
	    protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
	    protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
	    protected Welririx.Property.AddressControl uccAddress;
	    protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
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
