/*
 * Runs a modal add-or-edit dialog for a single sidewalk element. SetDefaultValues registers a new
 * SidewalkElement component in CompList under the ID in m_SidewalkElement, and InitView and
 * FinishRule both fetch it by that ID, so SetDefaultValues has to run first. An element key above
 * 1 marks an existing element, which InitView loads and FinishRule updates. Otherwise InitView
 * copies only the sidewalk asset key and FinishRule adds a new row.
 */
using System;
using Welririx.UI.Web.Events;
using Welririx.Core.Business;
using Welririx.Core.Workflow;
using Welririx.Core;
using Welririx.Data;
using Welririx.Core.RBMS;
using Welririx.UI.Web;

using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
	public class AddSidewalkElementApplet : ChildVisualApplet
	{
		private string m_SidewalkElement = "SidewalkElement";

		public override Result InitView(object key)
		{
			Result retObj = Result.Success;
			try
			{
				ISidewalkElement sw_comp = (ISidewalkElement)CompList.GetByID(m_SidewalkElement);

				if (key is ISidewalkElement)
				{
					int element_key = ((ISidewalkElementBase)key).SidewalkElementKey;

					// For example, key 5 loads element 5 for editing, while 0 or 1 is treated as a
					// new element.
					if(element_key > 1)
					{
						((ISidewalkElementBase)sw_comp).SidewalkElementKey = ((ISidewalkElementBase)key).SidewalkElementKey;
						sw_comp.LoadByKey();
					}
					else
					{
						((ISidewalkElementBase)sw_comp).Sidewalk.AssetKey = ((ISidewalkElementBase)key).Sidewalk.AssetKey;
					}
				}
				
				OpenModalWindow(base.PagePath + "/Sidewalk/AddSidewalkElement.aspx", 400, 336);
			}
			catch (Exception ex)
			{
				// Errors are shown in a box rather than rethrown, and the method still returns
				// Success.
				OpenErrorBox(ex);
			}
			return(retObj);
		}
		

		protected override Result SetDefaultValues()
		{
			Result retObj = Result.Success;
			try
			{
				retObj = base.SetDefaultValues();
				CompList.Add(NewComponent("Welririx.AssetManagement.Street.SidewalkElement"), m_SidewalkElement);
			}
			catch (Exception ex)
			{
				OpenErrorBox(ex);
			}
			return(retObj);
		}

		public Result FinishRule()
		{
			Result retObj = Result.Success;

			ISidewalkElement sw_comp = (ISidewalkElement)CompList.GetByID(m_SidewalkElement);

			// If the component is missing or validation fails, the method returns Success without
			// saving or closing the dialog.
			if((sw_comp != null)&&(ValidatePageControls()))
			{
				if(((ISidewalkElementBase)sw_comp).SidewalkElementKey > 1)
				{
					// Each save runs in a transaction named after the operation; it is committed
					// on success and rolled back otherwise.
					sw_comp.BeginTransaction("Update");
					retObj = sw_comp.Update();
					if(retObj.IsSuccess)
						sw_comp.CommitTransaction("Update");
					else
						sw_comp.RollBackTransaction("Update");
				} else
				{
					sw_comp.BeginTransaction("Add");
					retObj = sw_comp.Add();
					if(retObj.IsSuccess)
						sw_comp.CommitTransaction("Add");
					else
						sw_comp.RollBackTransaction("Add");
				}
				// Only a valid element that was saved closes the window and returns the sidewalk
				// asset key to the parent's reload callback.
				if(retObj.IsSuccess)
					CloseModalView(false, ((ISidewalkElementBase)sw_comp).Sidewalk.AssetKey);
			}
			return(retObj);
		}
	}
}
