/*
 * Drives the street-signal create pages. The page handlers read back the signal that
 * SetDefaultValues stores in CompList under m_ASSET. Both OnNextFromCreateAsset and FinishRule
 * stop without an error result when page validation fails or the unit ID already loads.
 */
using System;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Create-asset applet for street signals: it checks for a duplicate unit ID, adds the asset,
	/// links associated assets, then opens the status applet.
	/// </summary>
	public class StreetSignalApplet : AssetManagementApplet
	{
		/// <summary>
		/// This value is the CompList key, so storing and fetching the signal stay in step only
		/// while every call goes through this property.
		/// </summary>
		protected override string m_ASSET
		{ get { return "StreetSignal"; } }

		public override string CreatePageURL
		{ get { return PagePath + "/Signal/CreateStreetSignalAsset.aspx"; } }

		public override string AddPageURL
		{ get { return PagePath + "/Signal/StreetSignalAdd.aspx"; } }

		protected bool DoesUnitIDExist(string unitID)
		{
			IStreetSignal signal = (IStreetSignal)NewComponent("Welririx.AssetManagement.Street.StreetSignal");
			signal.ID = unitID;
			// Any outcome other than no-data-found counts as taken, so a load that fails for
			// another reason also blocks creation.
			return !signal.LoadByID().IsNoDataFound;
		}

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			IStreetSignal signal = (IStreetSignal)NewComponent("Welririx.AssetManagement.Street.StreetSignal");
			signal.AutoLoad = false;
			signal.ProcessCollectionsRecursively = true;
			return result + CompList.Add(signal, m_ASSET);
		}

		protected override Result InitialLoad()
		{
			SetViewTabTitle(GetLocalString("CreateAssetTitle"));
			Result result = base.InitialLoad(74);
			result += LoadUOMDropDownBox("ddbAccessHoleDiameterUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbAccessHoleDepthUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbExpLifeUOM", "TIME");
			return result + LoadUOMDropDownBox("ddbMtbfUOM", "TIME");
		}

		/// <summary>The message of a taken unit ID, on the unit ID box.</summary>
		private string IDExists()
		{
			// The key doubles as the starting text, passed by ref for LoadLocalString to replace.
			string message = "IDExists";
			LoadLocalString(ref message, "IDExists");
			return message;
		}

		public override Result OnNextFromCreateAsset()
		{
			IStreetSignal signal = (IStreetSignal)CompList.GetByID(m_ASSET);
			// Returning Success after failed validation leaves the user on the page instead of
			// reporting an error. The taken-ID case below does the same after flagging EBUnitID.
			if (!ValidatePageControls()) return Result.Success;
			if (!DoesUnitIDExist(signal.ID)) return base.OnNextFromCreateAsset();
			SetValidationMessage("EBUnitID", IDExists());
			return Result.Success;
		}

		public Result FinishRule()
		{
			Result result = Result.Success;
			IStreetSignal signal = (IStreetSignal)CompList.GetByID(m_ASSET);
			if (!ValidatePageControls()) return result;
			// The ID is checked again here, so it is tested just before AddAsset and not only when
			// leaving the first page.
			if (DoesUnitIDExist(signal.ID))
			{
				OpenMessageBox(IDExists());
				return result;
			}
			result = signal.AddAsset();
			// Runs only when the add succeeded. The status call below gets the same
			// signal.AssetKey.
			if (result.IsSuccess) result += UpdateAssocAssets(signal.AssetKey);
			if (result.IsSuccess)
			{
				if (!IsNewWindow) ReturnToHomePage();
				string message = "SuccessAdded";
				result += LoadLocalString(ref message, "SuccessAdded");
				CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, true, signal.AssetKey, message, signal.ID, "Welririx.AssetManagement.Street.StreetSignalInfoViewerApplet", signal.AssetKey);
				// Set only on full success, after the status applet has been called.
				IsClean = true;
			}
			return result;
		}
	}
}
