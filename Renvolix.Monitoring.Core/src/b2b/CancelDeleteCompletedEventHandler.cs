namespace Renvolix.Monitoring.Core.b2b
{
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.4084.0")]
    public delegate void CancelDeleteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
