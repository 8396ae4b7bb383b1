// Stand-in for the variable editor, the service's browser plug-in client, which can't be had: it makes the session that
// the editor's page would, then calls the service for each line of standard input and prints the answer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.SessionState;
using StudyTrax.Common.Core.DataTypes;
using StudyTrax.Data;
using StudyTrax.Web.UI.Core;

public static class Program {
	public static void StartSession(string dataFolder, int userId, int customerId, Identity variableGroupIdentity) {
		DataStore.Folder = dataFolder;
		// Outside a web host, Mono's serializer can read its settings only before System.Web's configuration takes over.
		DataStore.Load();
		var context = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
		SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("client", new SessionStateItemCollection(),
			new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
		HttpContext.Current = context;
		SessionManager session = ContextManager.Current.SessionManager;
		session.AuthorizationContext.UserId = userId;
		session.DataCache.Parameters["customerId"] = customerId;
		session.DataCache.Parameters["variableGroupIdentity"] = variableGroupIdentity;
	}

	public static void Main(string[] args) {
		StartSession(args[0], int.Parse(args[1]), int.Parse(args[2]), new Identity { Value = Guid.Parse(args[3]) });
		var service = new SilverlightClientService();
		var groups = new List<SLCVariableGroup>();
		for (string line = Console.ReadLine(); line != null; line = Console.ReadLine()) {
			// An operation and its arguments: variables by their IDs, no project as "-", then "ID=DisplayOrder" pairs
			// ordering the groups of the last GetVariableGroups, or "Property=Value" pairs editing the variable.
			string[] words = line.Split(' ');
			MethodInfo method = typeof(SilverlightClientService).GetMethod(words[0]);
			List<SLCVariable> variables = service.GetVariables().Where(v => words.Contains(v.ID.ToString())).ToList();
			foreach (string[] pair in words.Where(w => w.Contains("=")).Select(w => w.Split('='))) {
				if (words[0] == "SaveVariableGroups") {
					groups.Find(g => g.ID == int.Parse(pair[0])).DisplayOrder = int.Parse(pair[1]);
					continue;
				}
				PropertyInfo property = typeof(SLCVariable).GetProperty(pair[0]);
				property.SetValue(variables[0], TypeDescriptor.GetConverter(property.PropertyType).ConvertFromString(pair[1]));
			}
			object[] arguments = method.GetParameters().Select((p, i) =>
				p.ParameterType == typeof(List<SLCVariable>) ? variables
				: p.ParameterType == typeof(List<SLCVariableGroup>) ? groups
				: p.ParameterType == typeof(SLCVariable) ? variables[0]
				: words[i + 1] == "-" ? null : TypeDescriptor.GetConverter(p.ParameterType).ConvertFromString(words[i + 1])).ToArray();
			object answer = method.Invoke(service, arguments);
			groups = answer as List<SLCVariableGroup> ?? groups;
			if (answer is IEnumerable) {
				foreach (object item in (IEnumerable)answer) Print(item);
				continue;
			}
			Console.WriteLine((answer as SLCException)?.Message ?? "OK");
			if (answer is SLCUpdateVariableException) Print(((SLCUpdateVariableException)answer).Variable);
		}
	}

	private static void Print(object item) {
		Console.WriteLine(string.Join(" ", item.GetType().GetProperties().Select(p => p.Name + "=" + p.GetValue(item))));
	}
}
