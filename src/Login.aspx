<%@ Page language="c#" Codebehind="Login.aspx.cs" AutoEventWireup="false" Inherits="localhost.Login" %>
<HTML>
	<HEAD>
		<title>Přihlášení</title>
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server">
			<p><asp:Label id="lblMessage" runat="server"></asp:Label></p>
			<asp:ValidationSummary id="ValidationSummary1" runat="server"></asp:ValidationSummary>
			<p>Uživatelské jméno: <asp:TextBox id="txtLogin" runat="server"></asp:TextBox>
				<asp:RequiredFieldValidator id="RequiredFieldValidator1" runat="server" ControlToValidate="txtLogin" ErrorMessage="Zadejte uživatelské jméno.">*</asp:RequiredFieldValidator>
				<asp:RegularExpressionValidator id="RegularExpressionValidator1" runat="server" ControlToValidate="txtLogin" ValidationExpression="\w+" ErrorMessage="Uživatelské jméno smí obsahovat jen písmena a číslice.">*</asp:RegularExpressionValidator></p>
			<p>Heslo: <asp:TextBox id="txtHeslo" runat="server" TextMode="Password"></asp:TextBox>
				<asp:RequiredFieldValidator id="RequiredFieldValidator2" runat="server" ControlToValidate="txtHeslo" ErrorMessage="Zadejte heslo.">*</asp:RequiredFieldValidator>
				<asp:RegularExpressionValidator id="RegularExpressionValidator2" runat="server" ControlToValidate="txtHeslo" ValidationExpression="\w+" ErrorMessage="Heslo smí obsahovat jen písmena a číslice.">*</asp:RegularExpressionValidator></p>
			<p><asp:Button id="cmdLogin" runat="server" Text="Přihlásit"></asp:Button></p>
		</form>
	</body>
</HTML>
