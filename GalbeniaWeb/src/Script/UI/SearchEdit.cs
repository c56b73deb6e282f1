/*
 * Text editor that links to a grid by name and passes two client event handler strings, for search
 * and selected, to its script type after the base properties.
 */
using Galbenia.Web.Script;

namespace Galbenia.Web.Script.UI
{
    public class SearchEdit : TextEdit
    {
        protected override string GetScriptTypeName()
        {
            return "SearchEdit";
        }

        protected override void InitScript()
        {
            base.InitScript();

            // grid is a name emitted as it stands, not resolved on the server.
            AddScriptProperty("grid", grid);
            AddScriptEvent("search", onSearch);
            AddScriptEvent("selected", onSelected);
        }

        private string grid;
        public string Grid
        {
            get { return grid; }
            set { grid = value; }
        }

        private string onSearch;
        public string OnSearch
        {
            get { return onSearch; }
            set { onSearch = value; }
        }

        private string onSelected;
        public string OnSelected
        {
            get { return onSelected; }
            set { onSelected = value; }
        }
    }
}
