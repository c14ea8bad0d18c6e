<%@ Control Language="C#" %>
<wx:GroupBox id="GBNamePlate" Caption="Name plate" runat="server">
  <wx:EditBox id="EBNamePlate" Caption="Name plate" Bind="StreetLight.NamePlate" TextMode="MultiLine" Rows="4" Columns="60" runat="server" />
</wx:GroupBox>
