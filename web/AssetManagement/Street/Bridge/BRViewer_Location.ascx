<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.BRViewer_Location" %>
<wx:GroupBox id="GroupBox2" Caption="Location" runat="server">
  <wx:EditBox id="EBArea" Caption="Area" Bind="Bridge.Area.Code" runat="server" />
  <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="Bridge.SubArea.Code" runat="server" />
  <wx:EditBox id="EBDistrict" Caption="District" Bind="Bridge.District.Code" runat="server" />
  <wx:EditBox id="EBLocation" Caption="Location" Bind="Bridge.Location.Code" runat="server" />
  <wx:EditBox id="EBMapNumber" Caption="Map number" Bind="Bridge.MapNumber" runat="server" />
  <wx:EditBox id="EBParcel" Caption="Parcel" Bind="Bridge.Parcel.ParcelID" runat="server" />
  <wx:EditBox id="EBXCoordinate" Caption="X" Bind="Bridge.XCoordinate" runat="server" />
  <wx:EditBox id="EBYCoordinate" Caption="Y" Bind="Bridge.YCoordinate" runat="server" />
  <wx:EditBox id="EBZCoordinate" Caption="Z" Bind="Bridge.ZCoordinate" runat="server" />
</wx:GroupBox>
