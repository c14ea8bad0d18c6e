<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.APPViewer_Location" %>
<wx:GroupBox id="GroupBox2" Caption="Location" runat="server">
  <wx:EditBox id="EBArea" Caption="Area" Bind="StreetAppurtenance.Area.Code" runat="server" />
  <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="StreetAppurtenance.SubArea.Code" runat="server" />
  <wx:EditBox id="EBDistrict" Caption="District" Bind="StreetAppurtenance.District.Code" runat="server" />
  <wx:EditBox id="EBLocation" Caption="Location" Bind="StreetAppurtenance.Location.Code" runat="server" />
  <wx:EditBox id="EBMapNumber" Caption="Map number" Bind="StreetAppurtenance.MapNumber" runat="server" />
  <wx:EditBox id="EBParcel" Caption="Parcel" Bind="StreetAppurtenance.Parcel.ParcelID" runat="server" />
  <wx:EditBox id="EBXCoordinate" Caption="X" Bind="StreetAppurtenance.XCoordinate" runat="server" />
  <wx:EditBox id="EBYCoordinate" Caption="Y" Bind="StreetAppurtenance.YCoordinate" runat="server" />
  <wx:EditBox id="EBZCoordinate" Caption="Z" Bind="StreetAppurtenance.ZCoordinate" runat="server" />
</wx:GroupBox>
