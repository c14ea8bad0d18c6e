// Namespaces that the first commit's files name in using lines and that hold no type they use.
namespace Welririx.UI.Web.Events {}
namespace Welririx.Collections {}
