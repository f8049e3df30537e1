/*
 * Declares three event delegate types: the form-created and scenario-action handlers return a
 * bool, and the document-state handler returns nothing.
 */
namespace RaldeNix
{
    #region delegates

    public delegate bool AppFormCreatedEventHandler(object sender, AppFormCreatedEventArgs e);
    public delegate void AppDocStateEventHandler(object sender, AppDocStateEventArgs e);
    public delegate bool AppShellScenarioActionEventHandler(object sender, AppShellScenarioActionEventArgs e);

    #endregion delegates
}
