<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.SIGNViewer_Information" %>
<wx:GroupBox id="GBInformation" Caption="Information" runat="server">
  <wx:EditBox id="EBSignText" Caption="Sign text" Bind="StreetSign.SignText" runat="server" />
  <wx:EditBox id="EBSignType" Caption="Sign type" Bind="StreetSign.SignType" runat="server" />
  <wx:CheckBox id="CBIsCustom" Text="Custom" Bind="StreetSign.IsCustom" runat="server" /><br />
  <wx:EditBox id="EBTextSize" Caption="Text size" Bind="StreetSign.TextSize" runat="server" />
  <wx:EditBox id="EBTextColor" Caption="Text color" Bind="StreetSign.TextColor" runat="server" />
  <wx:EditBox id="EBBackgroundColor" Caption="Background color" Bind="StreetSign.BackgroundColor" runat="server" /><br />
  <wx:EditBox id="EBSymbol" Caption="Symbol" Bind="StreetSign.Symbol" runat="server" />
  <wx:EditBox id="EBSymbolSize" Caption="Symbol size" Bind="StreetSign.SymbolSize" runat="server" />
  <wx:EditBox id="EBSymbolColor" Caption="Symbol color" Bind="StreetSign.SymbolColor" runat="server" />
</wx:GroupBox>
