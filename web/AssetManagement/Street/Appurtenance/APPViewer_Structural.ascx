<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.APPViewer_Structural" %>
<wx:GroupBox id="GBStructural" Caption="Appurtenance" runat="server">
  <wx:EditBox id="EBUnitType" Caption="Type" Bind="StreetAppurtenance.UnitType" runat="server" />
  <wx:EditBox id="ebManufacturer" Caption="Manufacturer" Bind="StreetAppurtenance.Manufacturer" runat="server" />
  <wx:EditBox id="EBModelNumber" Caption="Model number" Bind="StreetAppurtenance.ModelNumber" runat="server" />
  <wx:EditBox id="EBSerialNumber" Caption="Serial number" Bind="StreetAppurtenance.SerialNumber" runat="server" /><br />
  <wx:EditBox id="EBColor" Caption="Color" Bind="StreetAppurtenance.Color" runat="server" />
  <wx:EditBox id="EBMaterial" Caption="Material" Bind="StreetAppurtenance.Material" runat="server" />
  <wx:EditBox id="EBAppurtenanceCount" Caption="Count" Bind="StreetAppurtenance.AppurtenanceCount" runat="server" /><br />
  <wx:EditBox id="EBLength" Caption="Length" Bind="StreetAppurtenance.Length" runat="server" />
  <wx:DropDownBox id="ddbLengthUOM" Caption="Unit" Bind="StreetAppurtenance.LengthUOM" runat="server" /><br />
  <wx:EditBox id="EBWidth" Caption="Width" Bind="StreetAppurtenance.Width" runat="server" />
  <wx:DropDownBox id="ddbWidthUOM" Caption="Unit" Bind="StreetAppurtenance.WidthUOM" runat="server" /><br />
  <wx:EditBox id="EBHeight" Caption="Height" Bind="StreetAppurtenance.Height" runat="server" />
  <wx:DropDownBox id="ddbHeightUOM" Caption="Unit" Bind="StreetAppurtenance.HeightUOM" runat="server" /><br />
  <wx:EditBox id="EBDiameter" Caption="Diameter" Bind="StreetAppurtenance.Diameter" runat="server" />
  <wx:DropDownBox id="ddbDiameterUOM" Caption="Unit" Bind="StreetAppurtenance.DiameterUOM" runat="server" /><br />
  <wx:EditBox id="EBArea" Caption="Area" Bind="StreetAppurtenance.AreaSize" runat="server" />
  <wx:DropDownBox id="ddbAreaUOM" Caption="Unit" Bind="StreetAppurtenance.AreaUOM" runat="server" /><br />
  <wx:EditBox id="EBMountingType" Caption="Mounting type" Bind="StreetAppurtenance.MountingType.Code" runat="server" />
  <wx:EditBox id="EBMountingMaterial" Caption="Mounting material" Bind="StreetAppurtenance.MountingMaterial.Code" runat="server" /><br />
  <wx:EditBox id="EBMountingHeight" Caption="Mounting height" Bind="StreetAppurtenance.MountingHeight" runat="server" />
  <wx:DropDownBox id="ddbMountingHeightUOM" Caption="Unit" Bind="StreetAppurtenance.MountingHeightUOM" runat="server" />
</wx:GroupBox>
