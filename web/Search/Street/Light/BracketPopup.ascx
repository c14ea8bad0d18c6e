<%@ Control Language="C#" Inherits="Welririx.Search.Street.BracketPopup" %>
<wx:GroupBox id="GroupBox1" Caption="Brackets of the light" runat="server">
  <wx:EditBox id="SearchEdit_ebBracketNumber" Caption="Bracket number" Bind="Search.BracketNumber" runat="server" />
  <wx:NavigationBar id="NavigationBar1" runat="server">
    <wx:Button id="BtnSearch" Text="Search" Rule="PerformSearch" runat="server" />
    <wx:Button id="BtnCancel" Text="Cancel" Rule="Cancel" runat="server" />
  </wx:NavigationBar>
  <wx:Grid id="gdBrackets" Bind="SearchResults" DataKey="LightBracketKey" SelectRule="SelectResult" SelectText="Choose" runat="server">
    <wx:GridColumn id="gcBracketNumber" Bind="BracketNumber" Caption="Bracket number" runat="server" />
    <wx:GridColumn id="gcBracketType" Bind="BracketType" Caption="Bracket type" runat="server" />
    <wx:GridColumn id="gcLength" Bind="Length" Caption="Length" runat="server" />
  </wx:Grid>
</wx:GroupBox>
