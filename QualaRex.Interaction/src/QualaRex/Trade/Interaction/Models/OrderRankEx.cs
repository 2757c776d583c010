/*
 * Order-rank model subclass with no added members.
 */
using QualaRex.Interaction.Models;

namespace QualaRex.Trade.Interaction.Models
{
  public class OrderRankEx : OrderRankModel
  {
    public OrderRankEx()
    {
    }
  }
}
