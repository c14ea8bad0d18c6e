<%@ Control Language="C#" %>
<wx:GroupBox id="GBSafety" Caption="Safety" runat="server">
  <wx:EditBox id="EBSafetyNotes" Caption="Safety notes" Bind="ServiceInsp.SafetyNotes" TextMode="MultiLine" Rows="4" Columns="60" runat="server" />
</wx:GroupBox>
