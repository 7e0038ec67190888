/*
 * Adds role membership to authenticated requests. Application_AuthenticateRequest runs on every
 * request after the user has been authenticated. It reads the XML user file and replaces the
 * request principal with one that carries that user's role names, so later IsInRole checks see
 * them.
 */
namespace localhost
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Web;
    using System.Web.SessionState;

    public class Global : System.Web.HttpApplication
    {
        private System.ComponentModel.IContainer components;

        public Global()
        {
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        public void Application_AuthenticateRequest(Object sender, EventArgs e)
        {
            // Jestliže má požadavek autentifikační informace (uživatelské jméno), nahrát z nadefinovaného souboru informace o
            // rolích, do kterých uživatel patří
            if (Request.IsAuthenticated == true && Context.User.Identity.Name.IndexOf('\'') < 0)
            {
                // načtení
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                System.Collections.ArrayList roles = new System.Collections.ArrayList();

                xmlDoc.Load(Server.MapPath("/_xml/users.config"));

                foreach (System.Xml.XmlNode xmlNode in xmlDoc.SelectNodes("/root/user[@login='" + Context.User.Identity.Name + "']/role"))
                {
                    roles.Add(xmlNode.InnerText);
                    // The principal is rebuilt after each role is added, so after the last match
                    // it holds every role; if no role node matches, Context.User is left as it
                    // was.
                    Context.User = new System.Security.Principal.GenericPrincipal(Context.User.Identity, (string[])roles.ToArray(typeof(string)));
                }
            }
        }
    }
}
