using System;
using System.Collections.Generic;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Data;
using Welririx.UI.Web.Controls;

namespace Welririx.Resources
{
	public interface IContactIdentity : IComponent
	{
		int IdentityKey { get; set; }
		string ContractorId { get; set; }
		Result LoadByContractorId();
		Result LoadByIdentityKey(int identityKey);
	}

	/// <summary>A contractor, by its contractor ID.</summary>
	public class ContactIdentity : BusinessComponent, IContactIdentity
	{
		[Key] public int IdentityKey { get; set; }
		public string ContractorId { get; set; }
		public string Name { get; set; }

		public Result LoadByContractorId()
		{ return ComponentStore.LoadWhere(this, "ContractorId", ContractorId); }

		public Result LoadByIdentityKey(int identityKey)
		{
			IdentityKey = identityKey;
			return LoadByKey();
		}
	}

	public interface IManufacturer : IComponent
	{
		string Code { get; set; }
	}

	/// <summary>A manufacturer, by its code.</summary>
	public class Manufacturer : AssetCode, IManufacturer {}

	/// <summary>
	/// Looks up contractors by ID or name and hands the chosen one's key back to the caller (-1
	/// when none is chosen); a contractor not yet kept can be added in its result grid.
	/// </summary>
	public class ContractorLookupApplet : Welririx.Search.SearchApplet
	{
		protected override string SearchMoniker
		{ get { return typeof(ContactIdentity).FullName; } }

		/// <summary>The caller may pass the contractor ID it has.</summary>
		public Result InitView(string contractorId)
		{
			SetViewTabTitle("Contractors");
			((ContactIdentity)CompList.GetByID("Search")).ContractorId = contractorId ?? "";
			return InitView(true, true, PagePath + "/ContractorLookup.ascx");
		}

		/// <summary>Keeps the contractor of the grid's added row.</summary>
		public Result OnAddContractor()
		{
			GridState grid = GetControlValue(VContext.SourceID) as GridState;
			ContactIdentity contractor = new ContactIdentity();
			foreach (GridState.GridCell cell in grid.AddedRows[0].Cells)
				Binder.SetPathValue(contractor, cell.Column.Bind, Converter.ToText(cell.Value));
			Result rc = contractor.Add();
			grid.AcceptEdits();
			return rc + PerformSearch();
		}

		public Result ChooseContractor(params object[] keys)
		{ return CloseModalView(Converter.CastToInt(keys[0])); }

		public Result CancelLookup()
		{ return CloseModalView(-1); }
	}
}
