/*
 * Code-behind for the segment service inspection update control. It only declares protected fields
 * for the controls in its markup and wires an empty Load handler, so this class fills and saves
 * nothing itself. ASP.NET assigns each protected field from the markup control whose ID matches
 * its name, so renaming a field without changing that ID leaves it null at run time.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;


using ElixirRM.AM.BusinessLogic;
using ElixirRM.Common.Context;
using ElixirRM.Common.Utilities;
using Welririx.Core;
using Welririx.Apps;
using Welririx.Security;
using Welririx.Elixir.Apps;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Utils;
using Historian.DataGizmoLib;
using Welririx.Workflow;
using ElixirRM.MG.Interfaces.AssetControl;
using ElixirRM.Common.MessageDisplay;
using DataGizmoLib.Framework.Utilities.Strings;
using ElixirRM.AM.Facade.Interfaces.Common;
using ElixirRM.DMF.Facade.Interfaces.Integration;
using DataGizmoLib.RemoteAutomation.UI;
using System.Web.UI;
using ElixirRM.Services.Unity;

using AutoCompleteLib;

namespace Welririx.AssetManagement.Street
{
	public class SEGUpdateServiceInsp : System.Web.UI.UserControl
	{
       protected Welririx.UI.Web.Controls.EditBox ebInspKey;
		
		
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;		

		protected Welririx.UI.Web.Controls.AssetControl ACAsset;
		
		
		
		protected Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
		protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		
		
		protected Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
		protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;

		protected Welririx.UI.Web.Controls.Button infoButton;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

		/// <summary>
		/// The seven schedule and crew boxes from here on, together with GridIndexes and ebPlanKey,
		/// repeat field names that the Info tab control also declares.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox; 
		protected Welririx.UI.Web.Controls.EditBox crewEditBox; 		
		protected Welririx.UI.Web.Controls.EditBox startDateEditBox; 
		protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox; 
		protected Welririx.UI.Web.Controls.EditBox completedByEditBox;

		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
		protected Welririx.UI.Web.Controls.Grid GridIndexes;
		protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
		protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
		protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
		protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
		protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;

		private void Page_Load(object sender, System.EventArgs e)
		{

        }

		protected override void OnInit(EventArgs e)
		{
			// InitializeComponent runs before base.OnInit, so the Load subscription exists before
			// the rest of the lifecycle. Because Page_Load is empty, that handler currently does
			// nothing.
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


	}
}
