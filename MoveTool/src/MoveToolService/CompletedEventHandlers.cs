using System.CodeDom.Compiler;

namespace MoveTool.MoveToolService
{
    [GeneratedCode("System.Web.Services", "4.6.1099.0")]
    public delegate void BakupDataCompletedEventHandler(object sender, BakupDataCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.6.1099.0")]
    public delegate void GetBackUpPathCompletedEventHandler(object sender, GetBackUpPathCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.6.1099.0")]
    public delegate void GridColumnFieldNamesCompletedEventHandler(object sender, GridColumnFieldNamesCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.6.1099.0")]
    public delegate void GridColumnHeadersCompletedEventHandler(object sender, GridColumnHeadersCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.6.1099.0")]
    public delegate void IsCloudCompletedEventHandler(object sender, IsCloudCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.6.1099.0")]
    public delegate void IsMainStoreCompletedEventHandler(object sender, IsMainStoreCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.6.1099.0")]
    public delegate void LoginCompletedEventHandler(object sender, LoginCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.6.1099.0")]
    public delegate void MoveOneBasicNewCompletedEventHandler(object sender, MoveOneBasicNewCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.6.1099.0")]
    public delegate void ProfileValidateCompletedEventHandler(object sender, ProfileValidateCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.6.1099.0")]
    public delegate void QueryProfileCompletedEventHandler(object sender, QueryProfileCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.6.1099.0")]
    public delegate void SelectNodesByParentIDCompletedEventHandler(object sender, SelectNodesByParentIDCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "4.6.1099.0")]
    public delegate void SelectRootNodeCompletedEventHandler(object sender, SelectRootNodeCompletedEventArgs e);
}
