/*
 * Bindable code-and-name pair whose setters raise property-change notifications on every
 * assignment.
 */
using QualaRex.Framework.Core;

namespace QualaRex.Framework.Model
{
    public class CodeName:NotifyPropertyChanged
    {
        private string code;

        public string Code
        {
            get { return code; }
            set { code = value;
                OnPropertyChanged("Code");
            }
        }

        private string name;

        public string Name
        {
            get { return name; }
            set { name = value;
                OnPropertyChanged("Name");
            }
        }

    }
}
