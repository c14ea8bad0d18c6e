<%@ Control Language="C#" Inherits="Welririx.AssetManagement.Street.LGHTViewer_Location" %>
<wx:GroupBox id="GroupBox2" Caption="Location" runat="server">
  <wx:EditBox id="EBPosition" Caption="Position" Bind="StreetLight.Position" runat="server" /><br />
  <wx:EditBox id="EBArea" Caption="Area" Bind="StreetLight.Area.Code" runat="server" />
  <wx:EditBox id="EBSubArea" Caption="Sub-area" Bind="StreetLight.SubArea.Code" runat="server" />
  <wx:EditBox id="EBDistrict" Caption="District" Bind="StreetLight.District.Code" runat="server" />
  <wx:EditBox id="EBLocation" Caption="Location" Bind="StreetLight.Location.Code" runat="server" />
  <wx:EditBox id="EBMapNumber" Caption="Map number" Bind="StreetLight.MapNumber" runat="server" />
  <wx:EditBox id="EBParcel" Caption="Parcel" Bind="StreetLight.Parcel.ParcelID" runat="server" />
  <wx:EditBox id="EBXCoordinate" Caption="X" Bind="StreetLight.XCoordinate" runat="server" />
  <wx:EditBox id="EBYCoordinate" Caption="Y" Bind="StreetLight.YCoordinate" runat="server" />
  <wx:EditBox id="EBZCoordinate" Caption="Z" Bind="StreetLight.ZCoordinate" runat="server" />
</wx:GroupBox>
