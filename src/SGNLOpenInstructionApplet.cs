using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Street {
	//##ModuleId=3B35A1E20DA2
	public class SGNLOpenInstructionApplet : AssetOpenInstructionApplet
	{
		//##ModuleId=3B35A1E20DB0
		protected override string m_MON_SERVINSP
		{
			//##ModuleId=3B35A1E20DBE
            get { return "Welririx.AssetManagement.Street.SGNLServiceInspectionType"; }
		}

		//##ModuleId=3B35A1E20E4C
		public SGNLOpenInstructionApplet()
		{
		}
	}
}
