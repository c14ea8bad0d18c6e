using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// This is intended to be used modally in a Popup window for looking up the lanes
	/// of a street segment.
	/// </summary>
	public class SegmentLanePopupApplet:Welririx.Search.SearchApplet
	{
		/// <summary>
		/// The segment key is cleared with the rest of the state so the next popup does not reuse
		/// an old segment.
		/// </summary>
		protected override void CleanUpStateSettings()
		{
			base.CleanUpStateSettings ();
			ClearStateValue("_SegmentKey");
		}

		public Welririx.Core.Result InitView(int StreetSegmentKey)
		{
			Welririx.Core.Result res=Welririx.Core.Result.Success;

			// The key is stored before InitView because the search it starts reads the key back
			// from state.
			SaveStateValue("_SegmentKey",StreetSegmentKey);

			// first try loading any saved search values
			res=InitView(true,true);
			return res;
		}
		
		/// <summary>
		/// Perform the search based on the search criteria.
		/// </summary>
		/// <returns></returns>
		public override Welririx.Core.Result PerformSearch()
		{
			Welririx.Core.Result res=Core.Result.Success;
			object value=GetStateValue("_SegmentKey");

			// With no stored key, no search is run and Success is returned, so the grid stays
			// unfiltered.
			if (value!=null)
			{
				DBOperativeCollection whereOps=new DBOperativeCollection();
				// Restricts the lanes to the parent segment by matching its AssetKey.
				whereOps.Add(new IDOperativeByCommonID("AssetManagement.Street","SegmentLane.StreetSegment.AssetKey",ComparisonOperator.Equals,Core.Converter.CastToInt(value)));
				res+=this.PerformSearchAddingWhereOps(whereOps);
			}

			return res;
		}
	}
}
