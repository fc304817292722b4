/*
 * 打印消息：前台（POS）每次点菜、催菜、起菜、退菜、换台都写一条消息及其点菜编号，
 * 本类读出尚未处理的消息，并把一条消息解读为打印通知。
 */
using System;
using System.Collections.Generic;
using System.Data;
using Obneza.HsHotelDAL;
using Obneza.HsHotelDAL.MealDAL;

namespace Obneza.Meal
{
    /// <summary>
    /// Reads the pending rows of Messages and turns one row into a FoodPrintNotice. The notice
    /// holds the table, the cause, the plat type, the extra title and comment text, and the
    /// order-food ids from MessageOrderFoods. The same class is both the reader and the notice it
    /// builds: getAMsg returns a new instance and leaves the caller's own properties untouched.
    /// </summary>
    public class FoodPrintNotice
    {
        public Guid CurDiningTableId { get; set; }
        public IEnumerable<Guid> Ids { get; set; }
        public EnumPrintCause PrintCause { get; set; }
        public int PlatTypeId { get; set; }
        public string TakeAwayPlatBillName { get; set; }
        public string AddTitleString { get; set; }
        public string AddCommentString { get; set; }

        /// <summary>
        /// 尚未处理的消息，先来的在前
        /// </summary>
        public ProductionDataSet.MessagesDataTable getMsgNeedToPrint()
        {
            // A message whose IsEnded is null is not returned either, because NOT NULL is not
            // true.
            return SqlHelper.Fill(new ProductionDataSet.MessagesDataTable(),
                "SELECT * FROM \"Messages\" WHERE NOT \"IsEnded\" ORDER BY \"CreateTime\"");
        }

        /// <summary>
        /// 一条消息的打印通知（餐台、打印原因、点菜编号等）
        /// </summary>
        public FoodPrintNotice getAMsg(ProductionDataSet.MessagesRow msgRow)
        {
            FoodPrintNotice notice = new FoodPrintNotice();
            notice.CurDiningTableId = (Guid)msgRow["DiningTableId"];
            notice.PrintCause = (EnumPrintCause)Enum.Parse(typeof(EnumPrintCause), msgRow["PrintCause"].ToString());
            // A null PlatTypeId becomes 1. For the three text columns, the as-cast turns DBNull
            // into an empty string.
            notice.PlatTypeId = msgRow.IsNull("PlatTypeId") ? 1 : (int)msgRow["PlatTypeId"];
            notice.TakeAwayPlatBillName = msgRow["TakeAwayPlatBillName"] as string ?? string.Empty;
            notice.AddTitleString = msgRow["AddTitleString"] as string ?? string.Empty;
            notice.AddCommentString = msgRow["AddCommentString"] as string ?? string.Empty;
            List<Guid> ids = new List<Guid>();
            // There is no ORDER BY, so Ids follow whatever order the database returns. A message
            // with no rows yields an empty list, not null.
            DataTable foods = SqlHelper.Fill(new DataTable(), "SELECT \"OrderFoodId\" FROM \"MessageOrderFoods\" WHERE \"MessageId\"=@p0", msgRow.Id);
            foreach (DataRow row in foods.Rows)
            {
                ids.Add((Guid)row[0]);
            }
            notice.Ids = ids;
            return notice;
        }
    }
}
