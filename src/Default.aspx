<%@ Page language="c#" Codebehind="Default.aspx.cs" AutoEventWireup="false" Inherits="localhost._Default" %>
<%@ Register TagPrefix="uc1" TagName="LoginInfo" Src="LoginInfo.ascx" %>
<HTML>
	<HEAD>
		<title>Bezpečnost webových aplikací</title>
	</HEAD>
	<body>
		<h1>Bezpečnost webových aplikací</h1>
		<uc1:LoginInfo id="LoginInfo1" runat="server"></uc1:LoginInfo>
		<ul>
			<li><a href="Users/Default.aspx">Část pro uživatele</a></li>
			<li><a href="Administrators/Default.aspx">Část pro administrátory</a></li>
			<li><a href="Login.aspx">Přihlášení</a></li>
			<li><a href="Login.aspx?logout=1">Odhlášení</a></li>
			<li><a href="HashPassword.aspx">Hash hesla</a></li>
			<li><a href="ScriptInjection/ScriptInjectionBad.aspx?err=%3Cb%3Echyba%3C/b%3E">Script injection - špatně</a></li>
			<li><a href="ScriptInjection/ScriptInjectionBetter.aspx?err=some_error">Script injection - lépe</a></li>
			<li><a href="ScriptInjection/ScriptInjectionGood.aspx?err=%3Cb%3Echyba%3C/b%3E">Script injection - dobře</a></li>
		</ul>
	</body>
</HTML>
