/*
 * Points the inherited type-detail page at the create-detail applet in this namespace. After the
 * base defaults, SetDefaultValues registers the type-detail collection under the alias
 * DetailLinks.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Street
{
	/// <summary>
	/// Summary description for APPServiceTypeDetailPageApplet.
	/// </summary>
	public class APPServiceTypeDetailPageApplet : AssetManagement.AssetServiceTypeDetailPageApplet
	{
		/// <summary>
		/// This is APPCreateServiceTypeDetailApplet, which the two popup applets also name.
		/// </summary>
		protected override string m_APP_CREATESERVDETAIL	{	get	{	return	"Welririx.AssetManagement.Street.APPCreateServiceTypeDetailApplet";	}	}

		//****************************************************************************************************

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			//Added for Macros to work
			//****************************************************************************************************
			this.CompList.Add("Welririx.AssetManagement.Street.APPServiceInspectionTypeDetailCollection",	"DetailLinks");
			//****************************************************************************************************

			return result;
		}
	}
}
