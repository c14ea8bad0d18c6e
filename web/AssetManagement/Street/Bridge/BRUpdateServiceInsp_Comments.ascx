<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.BRUpdateServiceInsp_Comments" %>
<wx:HTMLComments id="HTMLComments1" Caption="Comments" Bind="ServiceInsp.Comments" runat="server" />
