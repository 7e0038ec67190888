<%@ Page language="c#" Codebehind="ScriptInjectionGood.aspx.cs" AutoEventWireup="false" Inherits="localhost.ScriptInjectionGood" ValidateRequest="false" %>
<HTML>
	<HEAD>
		<title>Script injection - dobře</title>
	</HEAD>
	<body>
		<h1>Script injection - dobře</h1>
		<p><asp:Label id="lblError" runat="server"></asp:Label></p>
	</body>
</HTML>
