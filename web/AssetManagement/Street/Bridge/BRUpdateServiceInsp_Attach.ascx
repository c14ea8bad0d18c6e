<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.BRUpdateServiceInsp_Attach" %>
<wx:AttachmentsCtl id="AttachmentsCtl1" Caption="Documents, one a line" Bind="ServiceInsp.Attachments" runat="server" />
