/*
 * Gives pages their database access and alert scripts: reDt returns a query's rows, sqlEx a
 * statement's affected-row count, and MessageBox adds a redirect after its alert.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;

public class DB
{
    public OleDbConnection GetCon()
    {
        return new OleDbConnection(ConfigurationManager.ConnectionStrings["enterprise"].ConnectionString);
    }

    public DataTable reDt(string sql)
    {
        DataTable dt = new DataTable();
        // Fill opens the closed connection itself and closes it again after reading.
        new OleDbDataAdapter(sql, GetCon()).Fill(dt);
        return dt;
    }

    public int sqlEx(string sql)
    {
        using (OleDbConnection con = GetCon())
        {
            con.Open();
            return new OleDbCommand(sql, con).ExecuteNonQuery();
        }
    }

    public string MessageBox(string msg, string url)
    {
        return "<script>alert('" + msg + "');location.href='" + url + "';</script>";
    }

    public string MessageBoxPage(string msg)
    {
        return "<script>alert('" + msg + "');</script>";
    }
}
