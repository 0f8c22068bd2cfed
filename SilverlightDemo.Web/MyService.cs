/*
 * Serves UserInfo rows to a client through a WCF service, with paged listing, filtered search,
 * delete, update and insert. Every operation creates its own MyDataDataContext and runs raw SQL
 * through ExecuteQuery or ExecuteCommand. The write operations end by calling GetAllData, so one
 * call both changes the table and returns the refreshed page. Paging always orders by UserNum and
 * takes the top pagesize rows whose UserNum is not among the first skip rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SilverlightDemo.Web
{
    [ServiceContract(Namespace = "")]
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public class MyService
    {
        [OperationContract]
        public List<UserInfo> DoWork(int pageindex, int pagesize)
        {
            return GetAllData(pageindex, pagesize);
        }

        [OperationContract]
        public List<UserInfo> searchdata(int pageindex, int pagesize, string checkcondition, string parameter)//多条件搜索
        { 
            MyDataDataContext db = new MyDataDataContext();
            // pageindex counts from 1: page 3 with size 10 gives skip 20, which returns rows 21 to
            // 30 by UserNum.
            int skip = (pageindex - 1) * pagesize;
            int num = 0;
            string sql = "";
            switch (checkcondition)
            { 
                case "name":
                    // ExecuteQuery turns each {0} into a command parameter holding the value of
                    // parameter. The subquery repeats the filter, so the skip counts only matching
                    // rows.
                    sql = "select top " + pagesize + " * from UserInfo where UserName = {0} and UserNum not in (select top " + skip + " UserNum from UserInfo where UserName = {0} order by UserNum asc) order by UserNum asc";
                    break;
                case "id":
                    {
                        // A non-numeric parameter leaves num at 0, so the query looks for UserNum
                        // 0.
                        int.TryParse(parameter, out num);
                        // UserNum is the primary key, so at most one row matches, and only page 1
                        // can return it.
                        sql = "select top " + pagesize + " * from UserInfo where UserNum = " + num + " and UserNum not in (select top " + skip + " UserNum from UserInfo where UserNum = " + num + " order by UserNum asc) order by UserNum asc";
                    }
                    break;
                case "mail":
                    sql = "select top " + pagesize + " * from UserInfo where UserMail = {0} and UserNum not in (select top " + skip + " UserNum from UserInfo where UserMail = {0} order by UserNum asc) order by UserNum asc";
                    break;
            }
            var query = db.ExecuteQuery<UserInfo>(sql, parameter);

            return query.ToList();
        }

        [OperationContract]
        public List<UserInfo> deletedata(int pageindex, int pagesize, string checkcondition, string parameter)//删除数据
        {
            MyDataDataContext db = new MyDataDataContext();
            int num = 0;
            string sql = "";
            switch (checkcondition)
            {
                case "name":
                    // This removes every row with that name; pageindex and pagesize only choose
                    // the page returned afterwards.
                    sql = "delete from UserInfo where UserName = {0}";
                    break;
                case "id":
                    {
                        int.TryParse(parameter, out num);
                        sql = "delete from UserInfo where UserNum = '" + num + "'";
                    }
                    break;
                case "mail":
                    sql = "delete from UserInfo where UserMail = {0}";
                    break;
            }
            db.ExecuteCommand(sql, parameter);

            return GetAllData(pageindex, pagesize);
        }

        [OperationContract]
        public List<UserInfo> updatedata(int pageindex, int pagesize, string parameter1, string parameter2,int parameter3)//修改数据
        {
            MyDataDataContext db = new MyDataDataContext();
            // The row is picked by parameter3, and both UserName and UserMail are overwritten.
            string sql ="update UserInfo Set UserName = {0},UserMail={1} where UserNum={2}";
            db.ExecuteCommand(sql, parameter1, parameter2, parameter3);

            return GetAllData(pageindex, pagesize);
        }

        [OperationContract]
        public List<UserInfo> insertdata(int pageindex, int pagesize, string parameter1, string parameter2)//插入数据
        {
            MyDataDataContext db = new MyDataDataContext();
            // With no column list, the identity UserNum is generated by the database and the two
            // values fill UserName and UserMail in that order.
            string sql = "insert into UserInfo values({0},{1})";
            db.ExecuteCommand(sql, parameter1, parameter2);

            return GetAllData(pageindex, pagesize);
        }

        /// <summary>
        /// It has no OperationContract, so it is not a service operation and only the methods above
        /// call it.
        /// </summary>
        public List<UserInfo> GetAllData(int pageindex, int pagesize)
        {
            MyDataDataContext db = new MyDataDataContext();
            int skip = (pageindex - 1) * pagesize;
            string sql = "select top " + pagesize + " * from UserInfo where UserNum not in (select top " + skip + " UserNum from UserInfo order by UserNum asc) order by UserNum asc";
            var query = db.ExecuteQuery<UserInfo>(sql);
            return query.ToList();
        }
    }
}
