<%@ Control Language="C#" %>
<wx:GroupBox id="GBSeverities" Caption="Severities" runat="server">
  <wx:EditBox id="SearchEdit_ebID" Caption="Severity" Bind="Search.ID" runat="server" />
  <wx:NavigationBar id="NavigationBar1" runat="server">
    <wx:Button id="BtnSearch" Text="Search" Rule="PerformSearch" runat="server" />
    <wx:Button id="BtnCancel" Text="Cancel" Rule="Cancel" runat="server" />
  </wx:NavigationBar>
  <wx:Grid id="gdSeverities" Bind="SearchResults" DataKey="SeverityKey" SelectRule="SelectResult" SelectText="Choose" runat="server">
    <wx:GridColumn id="gcID" Bind="ID" Caption="Severity" runat="server" />
    <wx:GridColumn id="gcDescription" Bind="Description" Caption="Description" runat="server" />
  </wx:Grid>
</wx:GroupBox>
