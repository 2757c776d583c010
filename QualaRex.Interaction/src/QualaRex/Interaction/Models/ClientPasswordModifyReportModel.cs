/*
 * Holds one password-change result for a client as properties marked with [Column], filled from
 * another instance or from a galretra.flat.ClientPasswordModifyReport. Each constructor that takes
 * an item forwards to the matching Set overload.
 */
using QualaRex.Framework.Core;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QualaRex.Interaction.Models
{
    public class ClientPasswordModifyReportModel : NotifyPropertyChanged
    {
        long requestId;
        /// <summary>
        /// Each setter stores the value and then calls OnPropertyChanged with a literal that must
        /// match the property name. The call is made on every assignment, even when the value is
        /// unchanged.
        /// </summary>
        [Column]
        public long RequestId
        {
            get { return requestId; }
            set { requestId = value; OnPropertyChanged("RequestId"); }
        }
        int clientId;
        [Column]
        public int ClientId
        {
            get { return clientId; }
            set { clientId = value; OnPropertyChanged("ClientId"); }
        }
        bool isSuccess;
        [Column]
        public bool IsSuccess
        {
            get { return isSuccess; }
            set { isSuccess = value; OnPropertyChanged("IsSuccess"); }
        }
        string text;
        [Column]
        public string Text
        {
            get { return text; }
            set { text = value; OnPropertyChanged("Text"); }
        }
        public ClientPasswordModifyReportModel()
        {
        }

        public ClientPasswordModifyReportModel(ClientPasswordModifyReportModel item)
        {
            Set(item);
        }

        public ClientPasswordModifyReportModel(galretra.flat.ClientPasswordModifyReport item)
        {
            Set(item);
        }

        /// <summary>
        /// Copies the four properties in order, with one OnPropertyChanged call each. A null item
        /// throws when the first value is read, so nothing here changes.
        /// </summary>
        public void Set(ClientPasswordModifyReportModel item)
        {
            RequestId = item.RequestId;
            ClientId = item.ClientId;
            IsSuccess = item.IsSuccess;
            Text = item.Text;
        }

        public void Set(galretra.flat.ClientPasswordModifyReport item)
        {
            RequestId = item.RequestId;
            ClientId = item.ClientId;
            IsSuccess = item.IsSuccess;
            Text = item.Text;
        }
    }
}
