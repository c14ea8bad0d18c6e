<%@ Control Language="C#" %>
<wx:GroupBox id="GBComponentTypes" Caption="Component types" runat="server">
  <wx:EditBox id="SearchEdit_ebID" Caption="Component type" Bind="Search.ComponentTypeCode" runat="server" />
  <wx:NavigationBar id="NavigationBar1" runat="server">
    <wx:Button id="BtnSearch" Text="Search" Rule="PerformSearch" runat="server" />
    <wx:Button id="BtnCancel" Text="Cancel" Rule="Cancel" runat="server" />
  </wx:NavigationBar>
  <wx:Grid id="gdComponentTypes" Bind="SearchResults" DataKey="TypeCompKey" SelectRule="SelectResult" SelectText="Choose" runat="server">
    <wx:GridColumn id="gcComponentTypeCode" Bind="ComponentTypeCode" Caption="Component type" runat="server" />
    <wx:GridColumn id="gcDescription" Bind="Description" Caption="Description" runat="server" />
  </wx:Grid>
</wx:GroupBox>
