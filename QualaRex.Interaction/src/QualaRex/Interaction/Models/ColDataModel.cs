/*
 * Wraps one name/value pair of strings, copied from another ColDataModel or from a
 * galretra.flat.ColData. CsrAccountInfoModel builds one of these for each extra column of an
 * account.
 */
using QualaRex.Framework.Core;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QualaRex.Interaction.Models
{
    public class ColDataModel : NotifyPropertyChanged
    {
        string colName;
        [Column]
        public string ColName
        {
            get { return colName; }
            set { colName = value; OnPropertyChanged("ColName"); }
        }
        string colValue;
        [Column]
        public string ColValue
        {
            get { return colValue; }
            set { colValue = value; OnPropertyChanged("ColValue"); }
        }
        public ColDataModel()
        {
        }

        public ColDataModel(ColDataModel item)
        {
            Set(item);
        }

        public ColDataModel(galretra.flat.ColData item)
        {
            Set(item);
        }

        /// <summary>
        /// ColName is assigned before ColValue, and each assignment calls OnPropertyChanged. A null
        /// item throws before either property changes.
        /// </summary>
        public void Set(ColDataModel item)
        {
            ColName = item.ColName;
            ColValue = item.ColValue;
        }

        public void Set(galretra.flat.ColData item)
        {
            ColName = item.ColName;
            ColValue = item.ColValue;
        }
    }
}
