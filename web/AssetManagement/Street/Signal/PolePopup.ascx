<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.PolePopup" %>
<wx:GroupBox id="GroupBox1" Caption="Poles of the signal" runat="server">
  <wx:EditBox id="SearchEdit_ebPoleNumber" Caption="Pole number" Bind="Search.PoleNumber" runat="server" />
  <wx:NavigationBar id="NavigationBar1" runat="server">
    <wx:Button id="BtnSearch" Text="Search" Rule="PerformSearch" runat="server" />
    <wx:Button id="BtnCancel" Text="Cancel" Rule="Cancel" runat="server" />
  </wx:NavigationBar>
  <wx:Grid id="gdPolePopup" Bind="SearchResults" DataKey="DetailKey" SelectRule="SelectResult" SelectText="Choose" runat="server">
    <wx:GridColumn id="gcPoleNumber" Bind="PoleNumber" Caption="Pole number" runat="server" />
    <wx:GridColumn id="gcDetailKey" Bind="DetailKey" Caption="Key" runat="server" />
  </wx:Grid>
</wx:GroupBox>
