<%@ Control Language="C#" %>
<wx:GroupBox id="GBSecondarySigns" Caption="Secondary signs" runat="server">
  <wx:EditBox id="EBSecondarySigns" Caption="Secondary signs, one a line" Bind="StreetSign.SecondarySigns" TextMode="MultiLine" Rows="4" Columns="60" runat="server" />
</wx:GroupBox>
