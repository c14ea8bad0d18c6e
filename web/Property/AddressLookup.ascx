<%@ Control Language="C#" %>
<wx:GroupBox id="GBAddressLookup" Caption="Choose an address" runat="server">
  <wx:EditBox id="SearchEdit_ebStreetNumber" Caption="Street number" Bind="Search.StreetNumber" runat="server" />
  <wx:EditBox id="SearchEdit_ebStreetName" Caption="Street name" Bind="Search.StreetName" runat="server" />
  <wx:EditBox id="SearchEdit_ebCity" Caption="City" Bind="Search.City" runat="server" />
  <wx:NavigationBar id="NavigationBar1" runat="server">
    <wx:Button id="BtnSearch" Text="Search" Rule="PerformSearch" runat="server" />
    <wx:Button id="BtnCancel" Text="Cancel" Rule="Cancel" runat="server" />
  </wx:NavigationBar>
  <wx:Grid id="gdAddresses" Bind="SearchResults" DataKey="AddressKey" SelectRule="SelectResult" SelectText="Choose" runat="server">
    <wx:GridColumn id="gcStreetNumber" Bind="StreetNumber" Caption="Number" runat="server" />
    <wx:GridColumn id="gcStreetName" Bind="StreetName" Caption="Street" runat="server" />
    <wx:GridColumn id="gcCity" Bind="City" Caption="City" runat="server" />
    <wx:GridColumn id="gcPostalCode" Bind="PostalCode" Caption="Postal code" runat="server" />
  </wx:Grid>
</wx:GroupBox>
