using System.Runtime.CompilerServices;

// The client tests derive a bill (GoodsBill, whose Validator is internal): the tree holds no concrete bill page.
[assembly: InternalsVisibleTo("Client.Tests")]
