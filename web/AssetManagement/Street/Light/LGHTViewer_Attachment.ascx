<%@ Control Language="C#" %>
<wx:GroupBox id="GBAttachment" Caption="Attachments" runat="server">
  <wx:EditBox id="EBAttachments" Caption="Documents, one a line" Bind="StreetLight.Attachments" TextMode="MultiLine" Rows="4" Columns="60" runat="server" />
</wx:GroupBox>
