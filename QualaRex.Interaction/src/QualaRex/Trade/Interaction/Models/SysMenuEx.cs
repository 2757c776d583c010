using QualaRex.Framework.Core;
using galretra.flat;
using System.Collections.Generic;

namespace QualaRex.Trade.Interaction.Models
{
    /// <summary>
    /// 客户端菜单: one entry of the menus the server grants the logged-in client. Top-level entries
    /// have ParentMId 0; FunctionCode names the view to open.
    /// </summary>
    public class SysMenuEx : NotifyPropertyChanged
    {
        long menuId;
        long parentMId;
        string menuName;
        string functionCode;
        int sortCode;
        int menuType;

        public SysMenuEx() { }

        public SysMenuEx(SysMenu item)
        {
            Set(item);
        }

        public long MenuId { get => menuId; set { menuId = value; OnPropertyChanged(); } }
        public long ParentMId { get => parentMId; set { parentMId = value; OnPropertyChanged(); } }
        public string MenuName { get => menuName; set { menuName = value; OnPropertyChanged(); } }
        public string FunctionCode { get => functionCode; set { functionCode = value; OnPropertyChanged(); } }
        public int SortCode { get => sortCode; set { sortCode = value; OnPropertyChanged(); } }
        public int MenuType { get => menuType; set { menuType = value; OnPropertyChanged(); } }

        /// <summary>
        /// 查询客户端菜单. The request carries only its id: the server answers for the client of the
        /// session. Waits up to 15000 ms.
        /// </summary>
        public static List<SysMenuEx> QueryClientMenusRequest()
        {
            long requestID = API.GetRequestID();
            Google.FlatBuffers.FlatBufferBuilder _builder = new Google.FlatBuffers.FlatBufferBuilder(1);
            galretra.flat.QueryClientMenusRequest.StartQueryClientMenusRequest(_builder);
            galretra.flat.QueryClientMenusRequest.AddRequestId(_builder, requestID);
            var queryRequest = galretra.flat.QueryClientMenusRequest.EndQueryClientMenusRequest(_builder);
            _builder.Finish(queryRequest.Value);
            var buffer = _builder.SizedByteArray();

            return API.Send<SysMenuEx>(MsgType.QueryClientMenusRequest, buffer, requestID, 15000);
        }

        /// <summary>
        /// 客户端菜单应答. The reply comes as one message, so it is the last one; the menus go back to
        /// the waiting request only.
        /// </summary>
        public static void QueryClientMenusReport(ResolveQueryMsg resolveMsg)
        {
            var message = galretra.flat.QueryClientMenusReport.GetRootAsQueryClientMenusReport(resolveMsg.Buffer);
            resolveMsg.RequestID = message.RequestId;
            resolveMsg.IsSuccess = message.IsSuccess;
            resolveMsg.Text = message.Text;
            resolveMsg.IsLast = true;

            var menus = new List<SysMenuEx>();
            for (int i = 0; i < message.DataLength; i++)
            {
                var item = message.Data(i);
                if (item.HasValue)
                {
                    menus.Add(new SysMenuEx(item.Value));
                }
            }

            resolveMsg.SetResponse(menus);
        }

        public void Set(SysMenu item)
        {
            MenuId = item.MenuId;
            ParentMId = item.ParentMId;
            MenuName = item.MenuName;
            FunctionCode = item.FunctionCode;
            SortCode = item.SortCode;
            MenuType = item.MenuType;
        }

        public override string ToString()
        {
            return $"MenuId:{MenuId},ParentMId:{ParentMId},MenuName:{MenuName},FunctionCode:{FunctionCode},SortCode:{SortCode},MenuType:{MenuType}";
        }
    }
}
