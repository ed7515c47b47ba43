/*
 * Reads rows from the AuditionBuilder.db SQLite file: each getter fixes a table and column and
 * passes the value to GetData, which returns all matching rows, or an empty DataTable when none
 * match.
 */
using System.Data;
using Mono.Data.Sqlite;

public class AuditionBuilderProperty
{
    public string video_path;
    public string audio_path;

    public DataTable GetUserDatabyUserid(int userid)
    {
        return GetData("users", "userid", userid);
    }

    public DataTable GetUserDatabyEmail(string email)
    {
        return GetData("users", "email", email);
    }

    public DataTable GetTalentExperiencebyid(int userid)
    {
        return GetData("experience", "userid", userid);
    }

    public DataTable GetTalentSkillsbyid(int userid)
    {
        return GetData("skills", "userid", userid);
    }

    private DataTable GetData(string table, string column, object value)
    {
        // Only the value is bound as a parameter; table and column names are pasted into the SQL
        // text.
        var da = new SqliteDataAdapter("select * from " + table + " where " + column + " = @value", "Data Source=|DataDirectory|AuditionBuilder.db");
        da.SelectCommand.Parameters.AddWithValue("@value", value);
        var dt = new DataTable();
        da.Fill(dt);
        return dt;
    }
}
