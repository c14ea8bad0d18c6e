<%@ Control Language="C#" %>
<wx:HTMLComments id="HTMLComments1" Caption="Comments" Bind="ServiceInsp.Comments" runat="server" />
