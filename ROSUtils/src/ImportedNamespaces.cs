// Namespaces that 003's files import but take no type from.
namespace Galbenia.Resources.Residents.Exceptions { }
namespace Galbenia.DorneLix.Script.Internal.Lexer.Tokeniser { }
