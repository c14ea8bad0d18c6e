<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.BRViewer_Attachment" %>
<wx:GroupBox id="GBAttachment" Caption="Attachments" runat="server">
  <wx:EditBox id="EBAttachments" Caption="Documents, one a line" Bind="Bridge.Attachments" TextMode="MultiLine" Rows="4" Columns="60" runat="server" />
</wx:GroupBox>
