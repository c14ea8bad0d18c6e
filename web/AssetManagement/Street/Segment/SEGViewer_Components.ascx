<%@ Control Language="C#" %>
<wx:GroupBox id="GBComponents" Caption="Components" runat="server">
  <wx:Grid id="gdComponents" Bind="StreetSegment.SEGLinkComponents" DataKey="ComponentType.Code" Editable="true" DeleteRule="DeleteGridData" runat="server">
    <wx:GridColumn id="gcComponentType" Bind="ComponentType.Code" Caption="Component type" runat="server" />
    <wx:GridColumn id="gcDescription" Bind="ComponentType.Description" Caption="Description" runat="server" />
  </wx:Grid>
</wx:GroupBox>
