<%@ Page language="c#" Codebehind="ScriptInjectionBad.aspx.cs" AutoEventWireup="false" Inherits="localhost.ScriptInjectionBad" ValidateRequest="false" %>
<HTML>
	<HEAD>
		<title>Script injection - špatně</title>
	</HEAD>
	<body>
		<h1>Script injection - špatně</h1>
		<p><asp:Label id="Label1" runat="server">Chyba: </asp:Label><asp:Label id="lblError" runat="server"></asp:Label></p>
	</body>
</HTML>
