<%@ Control Language="C#" %>
<wx:GroupBox id="GBBracket" Caption="Brackets" runat="server">
  <wx:Grid id="gdBracket" Bind="StreetLight.LightBrackets" Editable="true" runat="server">
    <wx:GridColumn id="gcBracketNumber" Bind="BracketNumber" Caption="Bracket number" runat="server" />
    <wx:GridColumn id="gcBracketType" Bind="BracketType" Caption="Bracket type" runat="server" />
    <wx:GridColumn id="gcLength" Bind="Length" Caption="Length" runat="server" />
  </wx:Grid>
</wx:GroupBox>
