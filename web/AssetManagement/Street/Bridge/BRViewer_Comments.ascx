<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.BRViewer_Comments" %>
<wx:GroupBox id="GBComments" Caption="Comments" runat="server">
  <wx:HTMLComments id="HTMLComments1" Caption="Comments" Bind="Bridge.Comments" runat="server" />
</wx:GroupBox>
