<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.LGHTViewer_Pole" %>
<wx:GroupBox id="GBPole" Caption="Pole" runat="server">
  <wx:EditBox id="EBPoleClass" Caption="Pole class" Bind="StreetLight.PoleClass" runat="server" />
  <wx:EditBox id="EBModelNumber" Caption="Model number" Bind="StreetLight.ModelNumber" runat="server" />
  <wx:EditBox id="EBSerialNumber" Caption="Serial number" Bind="StreetLight.SerialNumber" runat="server" /><br />
  <wx:EditBox id="EBColor" Caption="Color" Bind="StreetLight.Color" runat="server" />
  <wx:EditBox id="EBPaintType" Caption="Paint type" Bind="StreetLight.PaintType" runat="server" />
  <wx:EditBox id="EBMaterial" Caption="Material" Bind="StreetLight.Material" runat="server" />
  <wx:EditBox id="EBShape" Caption="Shape" Bind="StreetLight.Shape" runat="server" />
  <wx:EditBox id="EBFoundation" Caption="Foundation" Bind="StreetLight.Foundation" runat="server" /><br />
  <wx:EditBox id="EBHeight" Caption="Height" Bind="StreetLight.Height" runat="server" />
  <wx:DropDownBox id="ddbHeightUOM" Caption="Unit" Bind="StreetLight.HeightUOM" runat="server" /><br />
  <wx:EditBox id="EBDiameter" Caption="Diameter" Bind="StreetLight.Diameter" runat="server" />
  <wx:DropDownBox id="ddbDiameterUOM" Caption="Unit" Bind="StreetLight.DiameterUOM" runat="server" />
</wx:GroupBox>
