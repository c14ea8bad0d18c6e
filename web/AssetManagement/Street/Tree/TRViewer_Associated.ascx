<%@ Control Language="C#" %>
<wx:GroupBox id="GBAssociated" Caption="Associated" runat="server">
  <wx:EditBox id="EBOwnership" Caption="Ownership" Bind="Tree.Ownership" runat="server" />
  <wx:EditBox id="EBTrimActivity" Caption="Trim activity" Bind="Tree.TrimActivity" Rule="ActivityDefinitionPopupSearch" runat="server" />
  <wx:Grid id="gdSafetyMessage" Bind="SafetyMessages" runat="server">
    <wx:GridColumn Bind="Message" Caption="Safety message" runat="server" />
  </wx:Grid>
</wx:GroupBox>
