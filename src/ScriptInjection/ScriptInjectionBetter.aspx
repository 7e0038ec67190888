<%@ Page language="c#" Codebehind="ScriptInjectionBetter.aspx.cs" AutoEventWireup="false" Inherits="localhost.ScriptInjectionBetter" ValidateRequest="false" %>
<HTML>
	<HEAD>
		<title>Script injection - lépe</title>
	</HEAD>
	<body>
		<h1>Script injection - lépe</h1>
		<p><asp:Label id="lblError" runat="server"></asp:Label></p>
	</body>
</HTML>
