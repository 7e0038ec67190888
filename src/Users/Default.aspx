<%@ Page language="c#" Codebehind="Default.aspx.cs" AutoEventWireup="false" Inherits="localhost._Default1" %>
<%@ Register TagPrefix="uc1" TagName="LoginInfo" Src="../LoginInfo.ascx" %>
<HTML>
	<HEAD>
		<title>Část pro uživatele</title>
	</HEAD>
	<body>
		<h1>Část pro uživatele</h1>
		<uc1:LoginInfo id="LoginInfo1" runat="server"></uc1:LoginInfo>
		<p><a href="../Default.aspx">Úvodní stránka</a> | <a href="../Login.aspx?logout=1">Odhlásit</a></p>
	</body>
</HTML>
