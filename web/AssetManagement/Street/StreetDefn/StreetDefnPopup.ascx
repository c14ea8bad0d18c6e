<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.StreetDefnPopup" %>
<wx:GroupBox id="GroupBox1" Caption="Streets" runat="server">
  <wx:EditBox id="SearchEdit_ebID" Caption="Street ID" Bind="Search.ID" runat="server" />
  <wx:EditBox id="SearchEdit_ebDescription" Caption="Description" Bind="Search.Description" runat="server" />
  <wx:NavigationBar id="NavigationBar1" runat="server">
    <wx:Button id="BtnSearch" Text="Search" Rule="PerformSearch" runat="server" />
    <wx:Button id="BtnCancel" Text="Cancel" Rule="Cancel" runat="server" />
  </wx:NavigationBar>
  <wx:Grid id="gStreetDefnPopup" Bind="SearchResults" DataKey="StreetKey" SelectRule="SelectResult" SelectText="Choose" Editable="true"
      AddRule="OnStreetAdd" UpdateRule="OnStreetUpd" DeleteRule="OnStreetDel" runat="server">
    <wx:GridColumn id="gcStreetID" Bind="ID" Caption="Street ID" runat="server" />
    <wx:GridColumn id="gcDescription" Bind="Description" Caption="Description" runat="server" />
    <wx:GridColumn id="gcStreetKey" Bind="StreetKey" Caption="Key" ReadOnly="true" runat="server" />
  </wx:Grid>
</wx:GroupBox>
