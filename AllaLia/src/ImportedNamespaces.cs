// A namespace that 007's files import but take no type from.
namespace DorneLix.Window { }
