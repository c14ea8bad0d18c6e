<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.BRViewer_Components" %>
<wx:GroupBox id="GBComponents" Caption="Components" runat="server">
  <wx:Grid id="Grid1" Bind="Bridge.BRLinkComponents" DataKey="ComponentType.Code" Editable="true" DeleteRule="DeleteGridData" runat="server">
    <wx:GridColumn id="gcComponentTypeCode" Bind="ComponentType.Code" Caption="Component type" runat="server" />
    <wx:GridColumn id="gcComponentTypeDescription" Bind="ComponentType.Description" Caption="Description" runat="server" />
  </wx:Grid>
</wx:GroupBox>
