<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.CULViewer_OutletInfo" %>
<wx:GroupBox id="GBOutletInfo" Caption="Outlet" runat="server">
  <wx:EditBox id="EBOutletDesc" Caption="Description" Bind="Culvert.OutletDesc" runat="server" />
  <wx:EditBox id="EBTreatmentOutlet" Caption="Treatment" Bind="Culvert.TreatmentOutlet" runat="server" />
  <wx:EditBox id="EBProtectOutlet" Caption="Protection" Bind="Culvert.ProtectOutlet" runat="server" />
  <wx:CheckBox id="CBOutletControl" Text="Outlet control" Bind="Culvert.OutletControl" runat="server" /><br />
  <wx:EditBox id="EBTWWidth" Caption="Tailwater width" Bind="Culvert.TWWidth" runat="server" />
  <wx:DropDownBox id="ddbTWWidthUOM" Caption="Unit" Bind="Culvert.TWWidthUOM" runat="server" /><br />
  <wx:EditBox id="EBTWDepth" Caption="Tailwater depth" Bind="Culvert.TWDepth" runat="server" />
  <wx:DropDownBox id="ddbTWDepthUOM" Caption="Unit" Bind="Culvert.TWDepthUOM" runat="server" />
</wx:GroupBox>
