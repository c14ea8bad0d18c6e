<%@ Control Language="C#" %>
<wx:GroupBox id="GBElements" Caption="Elements" runat="server">
  <wx:Grid id="gdElements" Bind="Sidewalk.SidewalkElements" DataKey="SidewalkElementKey" SelectRule="OnUpdateSidewalkElement" SelectText="Edit" runat="server">
    <wx:GridColumn id="gcElementType" Bind="ElementType" Caption="Element type" ReadOnly="true" runat="server" />
    <wx:GridColumn id="gcMaterial" Bind="Material" Caption="Material" ReadOnly="true" runat="server" />
    <wx:GridColumn id="gcLength" Bind="Length" Caption="Length" ReadOnly="true" runat="server" />
    <wx:GridColumn id="gcWidth" Bind="Width" Caption="Width" ReadOnly="true" runat="server" />
  </wx:Grid>
  <wx:NavigationBar id="NavigationBar2" runat="server">
    <wx:Button id="BtnAddElement" Text="Add element" Rule="OnAddSidewalkElement" runat="server" />
  </wx:NavigationBar>
</wx:GroupBox>
