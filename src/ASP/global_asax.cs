namespace ASP {
	// The site's application class; the site has no Global.asax.
	public class global_asax : System.Web.HttpApplication {
	}
}
