<%@ Control Language="C#" %>
<wx:GroupBox id="GBComments" Caption="Comments" runat="server">
  <wx:EditBox id="EBComments" Caption="Comments" Bind="StreetLight.Comments" TextMode="MultiLine" Rows="6" Columns="60" runat="server" />
</wx:GroupBox>
