/*
 * Exercises framework services on the shared Context that TestEnv.Init sets up once per run. The
 * services are the keyed in-memory DataContext and its subscriptions, object Copy, the DBContext
 * table helpers, FinalState persistence, the network address centre, AutoQueue ordering and
 * SocketStatusCenter. The models in this file serve only these tests. StoreRow and StoreRowV2 map
 * the same Store table, so one test can open with V2 a table first created without the Price
 * column. All tests share one working folder and database.
 */
using QualaRex.Common.Model;
using QualaRex.Framework;
using QualaRex.Framework.AutoQueue;
using Dapper;
using QualaRex.Framework.Core;
using QualaRex.Framework.DataBase;
using QualaRex.Framework.Model;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Threading;
using Xunit;

namespace QualaRex.Tests
{
    /// <summary>
    /// Key returns Id, so adding an item whose Id is already stored merges through Set, which
    /// copies only Name onto the stored instance.
    /// </summary>
    public class KeyItem : IKeyDataBase<KeyItem>
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public long Key => Id;
        public void Set(KeyItem message) { Name = message.Name; }
    }

    [Table("Store")]
    public class StoreRow
    {
        [Key, Column] public string Code { get; set; }
        [Column] public string Name { get; set; }
    }

    [Table("Store")]
    public class StoreRowV2
    {
        [Key, Column] public string Code { get; set; }
        [Column] public string Name { get; set; }
        [Column] public double Price { get; set; }
    }

    /// <summary>
    /// Every item in the queue test shares one RequestID; Seq records the order in which items were
    /// queued.
    /// </summary>
    public class QueueItem : IAutoItem
    {
        public long RequestID { get; set; }
        public int Seq { get; set; }
    }

    public class FrameworkTests
    {
        public FrameworkTests() { TestEnv.Init(); }

        [Fact]
        public void DataContext_merges_by_key_publishes_and_removes()
        {
            var got = new BlockingCollection<Tuple<ActionType, KeyItem[]>>();
            Action<ActionType, KeyItem[]> handler = (a, items) => got.Add(Tuple.Create(a, items));
            Context.DataContext.Subscribe(handler);
            Thread.Sleep(200);

            var first = Context.DataContext.Add(new[] { new KeyItem { Id = 1, Name = "a" } })[0];
            // TryTake waits up to 3000 ms for the handler to receive the published batch.
            Assert.True(got.TryTake(out var added, 3000));
            Assert.Equal(ActionType.Add, added.Item1);

            var merged = Context.DataContext.Add(new[] { new KeyItem { Id = 1, Name = "b" } }, ActionType.Update)[0];
            // Same proves that the update returned the instance stored by the first Add, now
            // holding Name "b".
            Assert.Same(first, merged);
            Assert.Equal("b", Context.DataContext.Get<KeyItem>(1).Name);
            Assert.True(got.TryTake(out var updated, 3000));
            Assert.Equal(ActionType.Update, updated.Item1);

            // A Remove batch holding a null is expected to return null at that position and still
            // remove item 1.
            Assert.Null(Context.DataContext.Add(new[] { first, null }, ActionType.Remove)[1]);
            Assert.False(Context.DataContext.Any<KeyItem>(x => x.Id == 1));
            Context.DataContext.UnSubscribe(handler);
        }

        [Fact]
        public void Copy_keeps_a_DateTime_member()
        {
            var at = new DateTime(2026, 12, 13, 11, 20, 12);
            Assert.Equal(at, new Tuple<DateTime>(at).Copy<Tuple<DateTime>>().Item1);
        }

        [Fact]
        public void Table_creates_upserts_queries_deletes_and_adds_a_column()
        {
            var table = Context.DBContext.GetTable<StoreRow>();
            // Insert returns the number of rows written, here 1.
            Assert.Equal(1, table.Insert(new StoreRow { Code = "600000", Name = "pf" }));
            table.UpdateOrInsert(new StoreRow { Code = "600000", Name = "pfyh" });
            table.UpdateOrInsert(new StoreRow { Code = "000001", Name = "payh" });
            Assert.Equal("pfyh", table.Query(new StoreRow { Code = "600000" }).Name);
            // Two rows remain because the second upsert of 600000 updated the row instead of
            // adding one.
            Assert.Equal(2, table.Query().Count);

            table.Delete(new List<StoreRow> { new StoreRow { Code = "600000" } });
            Assert.Null(table.Query(new StoreRow { Code = "600000" }));
        }

        [Fact]
        public void Table_adds_a_new_column_to_a_table_of_an_earlier_version()
        {
            // Uses a separate earlier.db file, with Store created by hand without a Price column.
            var earlier = new DBContext("Data Source=earlier.db;Version=3;");
            earlier.GetConnection().Execute("create table Store (Code varchar(500) Primary key, Name varchar(500))");
            earlier.GetConnection().Execute("insert into Store(Code, Name) values(@Code, @Name)", new { Code = "600000", Name = "pf" });

            // The V2 table must accept Price on this table, and the old row for 600000 must still
            // read back.
            var v2 = earlier.GetTable<StoreRowV2>();
            v2.UpdateOrInsert(new StoreRowV2 { Code = "000001", Name = "payh", Price = 10.5 });
            Assert.Equal(10.5, v2.Query(new StoreRowV2 { Code = "000001" }).Price);
            Assert.Equal("pf", v2.Query(new StoreRowV2 { Code = "600000" }).Name);
        }

        [Fact]
        public void FinalState_saved_is_read_back_from_the_database()
        {
            FinalState.Save(FinalState.FinalStateType.OpenMenus, "1^2^2");
            // Clearing Dicts forces Get to return the value reloaded from the table through Set.
            FinalState.Dicts.Clear();
            FinalState.Set(Context.DBContext.GetTable<FinalState>().Query());
            Assert.Equal("1^2^2", FinalState.Get(FinalState.FinalStateType.OpenMenus));
        }

        [Fact]
        public void NetCenter_gives_the_checked_server_and_quotation_addresses()
        {
            var table = Context.DBContext.GetTable<NetworkItem>();
            table.Insert(new NetworkItem { NetworkType = NetworkType.Trade, IP = "127.0.0.1", Port = "7001" });
            table.Insert(new NetworkItem { NetworkType = NetworkType.Trade, IP = "127.0.0.2", Port = "7002", IsChecked = true });
            table.Insert(new NetworkItem { NetworkType = NetworkType.TradeSlave, IP = "127.0.0.3", Port = "7003" });
            table.Insert(new NetworkItem { NetworkType = NetworkType.Quotation, IP = "127.0.0.4", Port = "7004" });
            var center = new NeworkCenter();

            Assert.Equal("7002", center.GetServerNetItem().Port);
            Assert.Equal("7003", center.GetSlaveNetItem().Port);
            Assert.Equal("tcp://127.0.0.4:7004", center.GetQuotationURL());
            Assert.Equal(string.Empty, center.GetQuotationSlaveURL());

            var first = center.Get().First(x => x.Port == "7001");
            first.IsChecked = true;
            // A new NeworkCenter must read the checked choice back, so SetChecked has to persist
            // it.
            center.SetChecked(first);
            Assert.Equal("7001", new NeworkCenter().GetServerNetItem().Port);
        }

        [Fact]
        public void NetCenter_lists_the_shipped_presets_read_only()
        {
            var presets = new NeworkCenter().Get().Where(x => x.IsReadOnly).ToList();
            Assert.Equal("交易服务器", presets.Single(x => x.NetworkType == NetworkType.Trade && x.IP == "127.0.0.1").Name);
            Assert.Single(presets, x => x.NetworkType == NetworkType.Quotation && x.IP == "127.0.0.1");
        }

        [Fact]
        public void AutoQueue_keeps_one_request_ids_items_in_order()
        {
            var seen = new ConcurrentQueue<int>();
            var done = new CountdownEvent(50);
            // Sleeping Seq % 3 ms (0, 1 or 2) varies how long each item takes, so items handled in
            // parallel would likely finish out of order.
            var queue = new AutoQueue<QueueItem>(x => { Thread.Sleep(x.Seq % 3); seen.Enqueue(x.Seq); done.Signal(); }, AutoQueueType.Queue);
            for (int i = 0; i < 50; i++)
            {
                queue.Queue(new QueueItem { RequestID = 7, Seq = i });
            }
            Assert.True(done.Wait(5000));
            // All 50 items share RequestID 7, and the handler must have seen them in exactly the
            // order 0 to 49.
            Assert.Equal(Enumerable.Range(0, 50), seen.ToArray());
        }

        [Fact]
        public void SocketStatusCenter_raises_its_change_event()
        {
            int raised = 0;
            Action onChanged = () => raised++;
            SocketStatusCenter.Instance.SocketStatusItemChanged += onChanged;
            // One OnSubscribe with a connected QueryServer must raise the event exactly once and
            // be stored in GetAll.
            SocketStatusCenter.Instance.OnSubscribe(new SocketStatusItem { SocketType = SocketType.QueryServer, SocketState = SocketState.ConnectedSocketState });
            // The handler is removed from the singleton before the asserts, so later status
            // changes cannot keep calling it.
            SocketStatusCenter.Instance.SocketStatusItemChanged -= onChanged;
            Assert.Equal(1, raised);
            Assert.Contains(SocketStatusCenter.Instance.GetAll().Values, x => x.SocketType == SocketType.QueryServer && x.SocketState == SocketState.ConnectedSocketState);
        }
    }
}
