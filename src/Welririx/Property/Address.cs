using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.Property
{
	public interface IAddress : IComponent
	{
		int AddressKey { get; set; }
	}

	/// <summary>A street address, stored in its own table and referenced by its key.</summary>
	public class Address : BusinessComponent, IAddress
	{
		[Key] public int AddressKey { get; set; }
		public string StreetNumber { get; set; }
		public string StreetName { get; set; }
		public string City { get; set; }
		public string PostalCode { get; set; }

		public override string ToString()
		{ return (StreetNumber + " " + StreetName + (string.IsNullOrEmpty(City) ? "" : ", " + City)).Trim(); }
	}

	/// <summary>A parcel of land that an asset stands on, known by its parcel ID.</summary>
	public class Parcel : BusinessComponent
	{
		[Key] public int ParcelKey { get; set; }
		public string ParcelID { get; set; }

		/// <summary>An asset refers to the parcel with its parcel ID, kept as a new parcel if there is none; one given by its key only stays.</summary>
		public override Welririx.Core.Result ResolveReference()
		{
			if (string.IsNullOrEmpty(ParcelID)) return Welririx.Core.Result.Success;
			ParcelKey = 0;
			Welririx.Core.Result rc = Welririx.Data.ComponentStore.LoadWhere(this, "ParcelID", ParcelID);
			return rc.IsNoDataFound ? Add() : rc;
		}
	}

	/// <summary>Looks up the stored addresses; the chosen one goes back to the caller.</summary>
	public class AddressLookupApplet : Welririx.Search.SearchApplet
	{
		protected override string SearchMoniker
		{ get { return typeof(Address).FullName; } }
	}

	/// <summary>Edits the address that Bind names ("Tree.Address"): a box per address field, and a button that chooses a stored address.</summary>
	public class AddressControl : WebControl, INamingContainer
	{
		private static readonly string[] m_fields = { "StreetNumber", "StreetName", "City", "PostalCode" };
		private static readonly string[] m_captions = { "Street number", "Street name", "City", "Postal code" };

		public string Bind { get; set; }

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			EnsureChildControls();
		}

		protected override void CreateChildControls()
		{
			for (int i = 0; i < m_fields.Length; i++)
			{
				EditBox box = new EditBox();
				box.ID = "EB" + m_fields[i];
				box.Caption = m_captions[i];
				box.Bind = Bind + "." + m_fields[i];
				Controls.Add(box);
			}
		}

		protected override void Render(HtmlTextWriter writer)
		{
			writer.Write("<fieldset class=\"address\" id=\"" + ClientID + "\"><legend>Address</legend>");
			RenderChildren(writer);
			writer.Write("<button type=\"submit\" name=\"__rule\" class=\"popup\" value=\"__address|" + UniqueID + "\">Choose address</button>");
			writer.Write("</fieldset>");
		}
	}
}
