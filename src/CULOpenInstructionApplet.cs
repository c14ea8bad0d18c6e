namespace Welririx.AssetManagement.Street
{
	using Welririx.Assets;
	using Welririx.Core;
	using Welririx.Search;

	/// <summary>
	/// The AssetOpenInstructionApplet class maintains the open 
	/// instruction for a given unit type and service request.
	/// </summary>
	public class CULOpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet
	{
		protected override string m_MON_SERVINSP
		{
			get {return "Welririx.AssetManagement.Street.CULServiceInspectionType";}
		}
	}
}
