<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.CULViewer_Structural" %>
<wx:GroupBox id="GBStructural" Caption="Culvert" runat="server">
  <wx:EditBox id="EBCulvertType" Caption="Type" Bind="Culvert.CulvertType" runat="server" />
  <wx:EditBox id="EBMaterial" Caption="Material" Bind="Culvert.Material" runat="server" />
  <wx:EditBox id="EBShape" Caption="Shape" Bind="Culvert.Shape" runat="server" /><br />
  <wx:EditBox id="EBBarrels" Caption="Barrels" Bind="Culvert.Barrels" runat="server" />
  <wx:EditBox id="EBJoints" Caption="Joints" Bind="Culvert.Joints" runat="server" />
  <wx:CheckBox id="CBMaintAccess" Text="Maintenance access" Bind="Culvert.MaintAccess" runat="server" /><br />
  <wx:EditBox id="EBLength" Caption="Length" Bind="Culvert.Length" runat="server" />
  <wx:DropDownBox id="ddbLengthUOM" Caption="Unit" Bind="Culvert.LengthUOM" runat="server" /><br />
  <wx:EditBox id="EBDiameter" Caption="Diameter" Bind="Culvert.Diameter" runat="server" />
  <wx:DropDownBox id="ddbDiameterUOM" Caption="Unit" Bind="Culvert.DiameterUOM" runat="server" /><br />
  <wx:EditBox id="EBSlope" Caption="Slope" Bind="Culvert.Slope" runat="server" />
  <wx:EditBox id="EBDebrisControl" Caption="Debris control" Bind="Culvert.DebrisControl" runat="server" />
  <wx:EditBox id="EBAnchorType" Caption="Anchor type" Bind="Culvert.AnchorType" runat="server" />
</wx:GroupBox>
