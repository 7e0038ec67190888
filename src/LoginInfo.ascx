<%@ Control Language="c#" Codebehind="LoginInfo.ascx.cs" AutoEventWireup="false" Inherits="localhost.LoginInfo" %>
<p>Uživatel: <b><asp:Label id="lblUserName" runat="server"></asp:Label></b><br>
Člen role users: <asp:Label id="lblMemberUsers" runat="server"></asp:Label><br>
Člen role administrators: <asp:Label id="lblMemberAdministrators" runat="server"></asp:Label></p>
