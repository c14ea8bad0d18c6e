<%@ Control Language="C#" %>
<wx:AttachmentsCtl id="AttachmentsCtl1" Caption="Documents, one a line" Bind="ServiceInsp.Attachments" runat="server" />
