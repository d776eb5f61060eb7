/*
 * Wraps the Access file bast.mdb in the UserInfo.getPath folder, opened through the Jet 4.0 OLE DB
 * provider. Most query methods share the Con field: Open creates or reopens it, the method runs
 * its SQL, and Close shuts and disposes it so the next call starts afresh. The list form of
 * ExecuteSQL and ExecuteNonQuery build their own connections from getConStr instead. Insert,
 * Update and Delete assemble SQL text by concatenation and run it through ExecuteSQL, while
 * ExecuteNonQuery and savepic pass values as parameters.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;

/// <summary>
/// DataBase 用来给DAL层的类集成的DataBase类，主要是实现数据的连接，打开，执行操作等等
/// </summary>
internal class DataBase
{
    OleDbConnection Con;
    OleDbDataAdapter Adapter;
    DataSet Ds;

    public string getConStr()
    {
        string dir = System.IO.Path.Combine(UserInfo.getPath, "bast.mdb");

        string XOleDbString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dir + ";Jet OLEDB:Database Password=";
        return XOleDbString;
    }

    private void Open()
    {
        // Con is null at first and after Dispose; one that exists but is closed, as after a reader
        // opened with CloseConnection has been closed, is replaced by a new connection, and an
        // open one is reused.
        if (Con == null)
        {
            // Both branches open on getConStr(); the first also writes that string into
            // webDbStr.getLocalStr.
            if (webDbStr.getLocalStr.Trim() != "")
            {
                webDbStr.getLocalStr = getConStr();
                Con = new OleDbConnection(webDbStr.getLocalStr);
                Con.Open();
            }
            else
            {
                Con = new OleDbConnection(getConStr());
                Con.Open();
            }
        }
        else
        {
            if (Con.State.Equals(ConnectionState.Closed))
            {
                Con = new OleDbConnection(getConStr());
                Con.Open();
            }
        }
    }
    public void Close()
    {
        // Expects Con to be set by an earlier Open; only an open connection is closed, after which
        // Dispose sets Con to null.
        if (Con.State.Equals(ConnectionState.Open))
        {
            Con.Close();
            Dispose();
        }
    }
    public void Dispose()
    {
        if (Con != null)
        {
            Con.Dispose();
            Con = null;
        }
    }



    /// <summary>
    /// GetDataReader 主要利用Connection对象的执行数据的功能，返回一个OleDbDataReader对象
    /// </summary>
    /// <param name="XOleDbString">需要执行的SELECT语句，也可以是字符串类型的SQL语句</param>
    /// <returns>OleDbDataReader 包含有数据的只能预先读取的类</returns>
    public OleDbDataReader GetDataReader(string XOleDbString)
    {
        Open();
        OleDbCommand XOleDbCommand = new OleDbCommand(XOleDbString, Con);
        // The caller has to close the reader; CloseConnection then closes Con, leaving the field
        // set but closed for the next Open to replace.
        OleDbDataReader XOleDbDataReader = XOleDbCommand.ExecuteReader(CommandBehavior.CloseConnection);
        return XOleDbDataReader;
    }
    public void savepic(string path, string upid)
    {
        byte[] imgarr = null;
        System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read);
        imgarr = new Byte[(int)fs.Length];
        fs.Read(imgarr, 0, (int)fs.Length);
        fs.Close();
        System.Data.OleDb.OleDbCommand dbcom;
        Open();
        dbcom =Con.CreateCommand();
        // Overwrites the binary column of the tb_Ad row with matching bid; @file is added before
        // @bid, matching their order in the SQL, because OleDb binds by position.
        dbcom.CommandText = "update tb_Ad set bcon=@file where bid=@bid";
        OleDbParameter param = new OleDbParameter("@file", OleDbType.Binary);
        param.Value = imgarr;
        dbcom.Parameters.Add(param);
        dbcom.Parameters.Add(new OleDbParameter("@bid", upid));
        dbcom.ExecuteNonQuery();
        dbcom.Cancel();
        Close();
    }

    /// <summary>
    /// CreateTable 可以实现将一给DataView对象，生成一个新的DataTable类型的表格，并返回
    /// </summary>
    /// <param name="obDataView">需要产生DataTable的DataView对象</param>
    /// <returns>DataTable 产生的新的含有数据的DataTable类的变量</returns>
    public DataTable CreateTable(DataView obDataView)
    {
        if (obDataView == null)
        {
            throw new System.ArgumentNullException("DataView", "Invalid DataView object specified");
        }

        //根据DataView来克隆一个DataTable
        DataTable obDataTable = obDataView.Table.Clone();

        //获得DataView中各个栏位的名称
        int i = 0;
        string[] strColumns = new string[obDataTable.Columns.Count];
        foreach (DataColumn obDataColumn in obDataTable.Columns)
        {
            strColumns[i++] = obDataColumn.ColumnName;
        }

        //灌资料
        foreach (DataRowView obDataRowView in obDataView)
        {
            DataRow obDataRow = obDataTable.NewRow();
            // If a column fails to copy, the message goes to the console and the row is still
            // added with the values set before the failure.
            try
            {
                //一个栏位一个栏位处理
                foreach (string strColumn in strColumns)
                {
                    obDataRow[strColumn] = obDataRowView[strColumn];
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
            obDataTable.Rows.Add(obDataRow);
        }

        return obDataTable;

    }

    /// <summary>
    /// GetDataSet 可以实现返回一个填充完数据后的DataSet对象，通过OleDbDataAdapter的Fill方法，将数据填入DataSet
    /// </summary>
    /// <param name="XOleDbString">需要执行的SQL查询语句，可以为SELECT，也可以是字符串类型的SQL语句</param>
    /// <returns>DataSet 包含有填充完数据的DataSet 对象</returns>
    public DataSet GetDataSet(string XOleDbString)
    {
        try
        {
            Open();
            Adapter = new OleDbDataAdapter(XOleDbString, Con);
            OleDbCommandBuilder mycmb = new OleDbCommandBuilder(Adapter);  
            Ds = new DataSet();
            Adapter.Fill(Ds);
            Close();
            return Ds;
        }
        catch
        {
            // Any failure, Open included, disposes the connection and returns null instead of
            // throwing.
            Dispose();
            return null;
        }
    }


    public DataTable GetDT(string XOleDbString)
    {
        try
        {
            Open();
            OleDbCommand comm = new OleDbCommand(XOleDbString, Con);
            DataTable dt = new DataTable();
            // DataTable.Load reads the reader to its end, and Close then shuts the connection.
            dt.Load(comm.ExecuteReader());
            Close();
            return dt;
        }
        catch
        {
            Dispose();
            return null;
        }

    }
    public DataTable GetDT(string XOleDbString, string tableName)
    {
        try
        {
            Open();
            OleDbCommand comm = new OleDbCommand(XOleDbString, Con);
            DataTable dt = new DataTable(tableName);
            dt.Load(comm.ExecuteReader());
            Close();
            return dt;
        }
        catch
        {
            Dispose();
            return null;
        }

    }
    public DataRow GetFirstRow(string XOleDbString)
    {
        // Returns null when the query fails or yields no rows, otherwise the first row of the
        // first table.
        DataSet ds = this.GetDataSet(XOleDbString);
        if (ds != null)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0];
            }
            else
                return null;
        }
        else
            return null;
    }
    public string GetFirst(string XOleDbString)
    {
        string re = "";
        try
        {
            Open();
            OleDbCommand comm = new OleDbCommand(XOleDbString, Con);
            // ExecuteScalar returns null when there are no rows, so ToString throws and the catch
            // returns an empty string; a DBNull value also gives an empty string.
            re = comm.ExecuteScalar().ToString();
            Close();
            return re;
        }
        catch
        {
            Dispose();
            return "";
        }
    }
    /// <summary>
    /// Insert插入记录的函数
    /// </summary>
    /// <param name="XTableName">表名称</param>
    /// <param name="XHT">栏位名及内容，HashTable的Key为栏位名，Value为栏位内容</param>
    /// <returns>插入记录的记录条数，0表示没有记录插入</returns>
    public bool Insert(string XTableName, Hashtable XHT)
    {
        int Flag = 0;
        string I_Name = "(";
        string I_Value = " Values(";
        foreach (DictionaryEntry de in XHT)
        {
            if (Flag != 0)
            {
                I_Name += ",";
                I_Value += ",";
            }
            I_Name += de.Key.ToString();
            // Values go into the SQL verbatim, so text values carry their own quotes: keys a and b
            // with values 1 and 'x' give Insert into T(a,b) Values(1,'x'). Key and value come from
            // the same entry, so they stay paired in whatever order the Hashtable yields.
            I_Value += de.Value.ToString();
            Flag += 1;
        }
        I_Name += ")";
        I_Value += ")";

        string I_SQLString = "Insert into " + XTableName + I_Name + I_Value;
        // True only when at least one row was affected; exceptions from ExecuteSQL reach the
        // caller.
        if (ExecuteSQL(I_SQLString) > 0)
            return true;
        else
            return false;
    }

    public bool Update(string XTableName, Hashtable XHT, string XWhere)
    {
        int Flag = 0;
        string U_Value = "";
        foreach (DictionaryEntry de in XHT)
        {
            if (Flag != 0)
            {
                U_Value += ",";
            }
            U_Value += de.Key.ToString();
            U_Value += "=";
            U_Value += de.Value.ToString();
            Flag += 1;
        }
        U_Value += " ";
        // XWhere is appended as is, so it has to hold the WHERE keyword itself, and an empty
        // XWhere updates every row; a=1 with where id=3 gives Update T Set a=1 where id=3.
        string U_SQLString = "Update " + XTableName + " Set " + U_Value + XWhere;
        if (ExecuteSQL(U_SQLString) > 0)
            return true;
        else
            return false;
    }

    public bool Delete(string XTableName, string XWhere)
    {
        // As with Update, XWhere needs its own WHERE keyword, and an empty one deletes every row.
        string D_SQLString = "Delete from " + XTableName + " " + XWhere;
        if (ExecuteSQL(D_SQLString) > 0)
            return true;
        else
            return false;
    }
    /// <summary>
    /// ExecuteSql主要用来执行非SELECT类的SQL语句，或者用来执行一些其他类型的操作，或者DDL语句
    /// </summary>
    /// <param name="XOleDbString">需要执行的语句，可以用存储过程等等</param>
    /// <returns>返回该语句执行所影响的行数，失败或者没有影响的行数，将会返回0</returns>
    public int ExecuteSQL(string XOleDbString)
    {
        int FRecordCount = -1;
        Open();
        OleDbCommand XOleDbCommand = new OleDbCommand(XOleDbString, Con);
        // Returns the affected row count; errors are not caught here, so they reach the caller.
        FRecordCount = XOleDbCommand.ExecuteNonQuery();
        Close();
        return FRecordCount;
    }


    /// <summary>
    /// 执行一个数据库事务。弥补了单个语句执行中对数据库的操作只能连续执行SQL语句并不能形成一个事务的缺陷，通过该函数可以在访问数据库时建立一个
    /// 完整的事务处理机制，使其可以如同可编程数据库一样具有更强的数据操作能力
    /// </summary>
    /// <param name="SQLStringList">需要执行的SQL语句队列</param>
    /// <param name="str">返回每条语句的执行结果(0：没有影响的行，1：成功)</param>
    public void ExecuteSQL(ArrayList SQLStringList, ref string str)
    {
        // Uses its own connection rather than Con, so the transaction covers just the statements
        // in the list.
        OleDbConnection conn = new OleDbConnection(this.getConStr());
        conn.Open();
        OleDbCommand cmd = new OleDbCommand();
        OleDbTransaction tx = conn.BeginTransaction();
        cmd.Transaction = tx;
        try
        {
            for (int n = 0; n < SQLStringList.Count; n++)
            {
                string strsql = SQLStringList[n].ToString();
                // Entries of at most one character after trimming are skipped and add nothing to
                // str, so its entries follow executed statements, not list positions; an update
                // touching 2 rows, an empty string and a delete touching none append 1,0, to str.
                if (strsql.Trim().Length > 1)
                {
                    cmd.CommandText = strsql;
                    cmd.Connection = conn;
                    if (cmd.ExecuteNonQuery() > 0)
                        str = str + "1,";
                    else
                        str = str + "0,";  
                }

            }
            // Commit comes only after every statement ran without an exception.
            tx.Commit();
            conn.Close();
            conn.Dispose();
        }
        catch (OleDbException E)
        {
            // An OleDbException undoes every statement of the list and is rethrown as a plain
            // Exception carrying only the message.
            tx.Rollback();
            throw new Exception(E.Message);

        }

        finally
        {
            if (conn != null)
            {
                conn.Close();
                conn.Dispose();
            }
        }
    }

    /// <summary>
    /// 使用参数执行一条非查询语句，返回影响的行数
    /// </summary>
    public int ExecuteNonQuery(CommandType cmdType, string cmdText, params OleDbParameter[] commandParameters)
    {
        OleDbCommand cmd = new OleDbCommand();

        using (OleDbConnection conn = new OleDbConnection(this.getConStr()))
        {
            PrepareCommand(cmd, conn, null, cmdType, cmdText, commandParameters);
            int val = cmd.ExecuteNonQuery();
            // Clearing frees the parameters from this command, so the same OleDbParameter objects
            // can be added to another command; one already in a collection cannot be.
            cmd.Parameters.Clear();
            return val;
        }
    }

    private static void PrepareCommand(OleDbCommand cmd, OleDbConnection conn, OleDbTransaction trans, CommandType cmdType, string cmdText, OleDbParameter[] cmdParms)
    {

        // A Broken connection is closed before reopening, and an open one is used as is.
        if (conn.State == ConnectionState.Closed || conn.State == ConnectionState.Broken)
        {
            if (conn.State == ConnectionState.Broken)
            {
                conn.Close();
            }
            conn.Open();
        }


        cmd.Connection = conn;
        cmd.CommandText = cmdText;

        if (trans != null)
            cmd.Transaction = trans;

        cmd.CommandType = cmdType;

        if (cmdParms != null)
        {
            // Parameters are added in array order, which OleDb uses to bind them.
            foreach (OleDbParameter parm in cmdParms)
                cmd.Parameters.Add(parm);
        }
    }


}
