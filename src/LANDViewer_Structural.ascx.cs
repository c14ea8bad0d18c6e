namespace Welririx.AssetManagement.Street
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	using Welririx.UI.Web.Controls;

	/// <summary>
	///		Summary description for LANDViewer_Structural.
	/// </summary>
	public class LANDViewer_Structural : System.Web.UI.UserControl
	{
		/// <summary>
		/// Each measurement box has its own unit-of-measure list. IDs must match the markup.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
		protected Welririx.UI.Web.Controls.EditBox EBLength;
		protected Welririx.UI.Web.Controls.EditBox EBWidth;
		protected Welririx.UI.Web.Controls.EditBox EBHeight;
		protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbHeightUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbDiameterUOM;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.DropDownBox ddbAreaSizeUOM;
		protected Welririx.UI.Web.Controls.EditBox EBDiameter;
		

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// The handler is attached before base.OnInit runs.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
