<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.CULViewer_InletInfo" %>
<wx:GroupBox id="GBInletInfo" Caption="Inlet" runat="server">
  <wx:EditBox id="EditBox2" Caption="Description" Bind="Culvert.InletDesc" runat="server" />
  <wx:EditBox id="EBTreatmentInlet" Caption="Treatment" Bind="Culvert.TreatmentInlet" runat="server" />
  <wx:EditBox id="EBEmbProtectInlet" Caption="Embankment protection" Bind="Culvert.EmbProtectInlet" runat="server" />
  <wx:CheckBox id="CBInletControl" Text="Inlet control" Bind="Culvert.InletControl" runat="server" /><br />
  <wx:EditBox id="EBHWaterWidth" Caption="Headwater width" Bind="Culvert.HWaterWidth" runat="server" />
  <wx:DropDownBox id="ddbHWaterWidthUOM" Caption="Unit" Bind="Culvert.HWaterWidthUOM" runat="server" /><br />
  <wx:EditBox id="EBHWaterDepth" Caption="Headwater depth" Bind="Culvert.HWaterDepth" runat="server" />
  <wx:DropDownBox id="ddbHWaterDepthUOM" Caption="Unit" Bind="Culvert.HWaterDepthUOM" runat="server" />
</wx:GroupBox>
