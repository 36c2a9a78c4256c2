/*
 * Stores game progress in a local SQLite database through SQLite-net. tblStar rows record whether
 * a level in a mode is cleared, tblMode rows hold a level per mode, and one tblScore row (Id 1)
 * holds the settings strings. Every method opens its own connection to Activity1.DB_PATH and
 * disposes it before returning, so the calls share no open connection and can run in any order.
 * Updates and deletes look up the existing row first and write inside a transaction; if that row
 * is missing, reads return false or null and updates do nothing.
 */
using System.Linq;
using Android.App;
using SQLite;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace DBHelper
{
	public class DatabaseHelperClass
	{

		private SQLiteConnection dbConn;

		/// <summary>
		/// Finds the first tblStar row that matches both level and mode. With no such row the level
		/// counts as not cleared, so it reads false until a row is inserted.
		/// </summary>
		public bool ReadLevelInfo(int _mode,int levelNumber)
		{
			using (SQLiteConnection dbConn = new SQLiteConnection(aa_advance.Activity1.DB_PATH))
			{
				tblStar existingRow = dbConn.Query<tblStar>("select * from tblStar where Level = ? AND Mode = ?", levelNumber, _mode).FirstOrDefault();
				if (existingRow == null)
					return false;
				else
					return existingRow.isClear;
			}
		}

		/// <summary>
		/// Returns the tblScore row with Id 1, or null when that row has never been inserted.
		/// </summary>
		public tblScore ReadLevelAndCoins()
		{
			using (SQLiteConnection dbConn = new SQLiteConnection(aa_advance.Activity1.DB_PATH))
			{
				return dbConn.Query<tblScore>("select * from tblScore where ID =" + 1).FirstOrDefault();
			}
		}

		/// <summary>
		/// Only changes a mode that already has a row and never creates one, so Insert(tblMode)
		/// must run first.
		/// </summary>
		public void UpdateLevelPerMode(int _mode,int levelNumber)
		{
			using (SQLiteConnection dbConn = new SQLiteConnection(aa_advance.Activity1.DB_PATH))
			{
				tblMode existingRow = dbConn.Query<tblMode>("select * from tblMode where ModeNumber = ?", _mode).FirstOrDefault();
				if (existingRow != null)
				{
					existingRow.Level = levelNumber;
					dbConn.RunInTransaction(() => { dbConn.Update(existingRow); });
				}
			}
		}

		/// <summary>
		/// infoToUpdate picks the column: 0 Sound, 1 Music, 3 Review, 4 Launch. Any other value
		/// leaves the fields as read but still writes the row back.
		/// </summary>
		public void UpdateInfo(int infoToUpdate,string updatedValue)
		{
			using (SQLiteConnection dbConn = new SQLiteConnection(aa_advance.Activity1.DB_PATH))
			{
				tblScore existingRow = dbConn.Query<tblScore>("select * from tblScore where ID =" + 1).FirstOrDefault();
				if (existingRow != null)
				{
					switch(infoToUpdate)
					{
					case 0:existingRow.Sound = updatedValue;break;
					case 1:existingRow.Music = updatedValue;break;
					case 3:existingRow.Review = updatedValue;break;
					case 4:existingRow.Launch = updatedValue;break;
					default:
						break;
					}
			
					dbConn.RunInTransaction(() => { dbConn.Update(existingRow); });
				}
			}
		}

		/// <summary>
		/// Copies the whole table into a list before the connection closes, so the returned
		/// collection is a detached snapshot and changes to it are not saved.
		/// </summary>
		public ObservableCollection<tblStar> ReadLevelInformation()
		{
			using (SQLiteConnection dbConn = new SQLiteConnection(aa_advance.Activity1.DB_PATH))
			{
				List<tblStar> starList = dbConn.Table<tblStar>().ToList();
				ObservableCollection<tblStar> collection = new ObservableCollection<tblStar>(starList);
				return collection;
			}
		}

		public ObservableCollection<tblMode> ReadModeInformation()
		{
			using (SQLiteConnection dbConn = new SQLiteConnection(aa_advance.Activity1.DB_PATH))
			{
				List<tblMode> modeList = dbConn.Table<tblMode>().ToList();

				ObservableCollection<tblMode> collection = new ObservableCollection<tblMode>(modeList);
				return collection;
			}
		}


		public ObservableCollection<tblScore> ReadTableScoreInformation()
		{
			using (SQLiteConnection dbConn = new SQLiteConnection(aa_advance.Activity1.DB_PATH))
			{
				List<tblScore> scoreList = dbConn.Table<tblScore>().ToList();
				ObservableCollection<tblScore> collection = new ObservableCollection<tblScore>(scoreList);
				return collection;
			}
		}

		/// <summary>
		/// Matches on Level alone, so with several modes it updates whichever row the query returns
		/// first.
		/// </summary>
		public void UpdateLevelInfo(int levelNumber,string Star)
		{
			using (SQLiteConnection dbConn = new SQLiteConnection(aa_advance.Activity1.DB_PATH))
			{
				tblStar existingRow = dbConn.Query<tblStar>("select * from tblStar where Level = ?", levelNumber).FirstOrDefault();
				if (existingRow != null)
				{
					// Star is parsed as an integer: "3" gives true and "0" gives false. Text that
					// is not a number makes Convert.ToInt32 throw.
					existingRow.isClear = System.Convert.ToInt32(Star) != 0;
					dbConn.RunInTransaction(() => { dbConn.Update(existingRow); });
				}
			}
		}

		public void Insert(tblStar newStar)
		{
			using (SQLiteConnection dbConn = new SQLiteConnection(aa_advance.Activity1.DB_PATH))
			{
				dbConn.RunInTransaction(() => {
					dbConn.Insert(newStar);
				});
			}
		}

		public void Insert(tblMode newMode)
		{
			using (SQLiteConnection dbConn = new SQLiteConnection(aa_advance.Activity1.DB_PATH))
			{
				dbConn.RunInTransaction(() => {
					dbConn.Insert(newMode);
				});
			}
		}

		public void Insert(tblScore lastLevelCoins)
		{
			using (SQLiteConnection dbConn = new SQLiteConnection(aa_advance.Activity1.DB_PATH))
			{
				dbConn.RunInTransaction(() => {
					dbConn.Insert(lastLevelCoins);
				});
			}
		}

		public void DeleteStar(int Id)
		{
			using (SQLiteConnection dbConn = new SQLiteConnection(aa_advance.Activity1.DB_PATH))
			{
				tblStar existingRow = dbConn.Query<tblStar>("select * from tblStar where Id = ?", Id).FirstOrDefault();
				if (existingRow != null)
				{
					dbConn.RunInTransaction(() => { dbConn.Delete(existingRow); });
				}
			}
		}

		/// <summary>
		/// Clears all progress by dropping and recreating tblStar, leaving an empty table with the
		/// same columns.
		/// </summary>
		public void DeleteAllStars()
		{
			using (SQLiteConnection dbConn = new SQLiteConnection(aa_advance.Activity1.DB_PATH))
			{
				dbConn.DropTable<tblStar>();
				dbConn.CreateTable<tblStar>();
				dbConn.Dispose();
				dbConn.Close();
			}
		}
	}

	/// <summary>
	/// Settings row. Every field is a string, and the constructor sets each to "0" so a newly
	/// inserted row has no nulls.
	/// </summary>
	public class tblScore
	{
		[PrimaryKey, AutoIncrement]
		public int Id { get; set; }
		public string Sound { get; set; }
		public string Music { get; set; }
		public string Launch { get; set; }
		public string Review { get; set; }

		public tblScore()
		{
			Launch = "0";
			Music = "0";
			Sound = "0";
			Review = "0";
		}
	}

	public class tblMode
	{
		[PrimaryKey, AutoIncrement]
		public int ID { get; set; }//ID
		public int ModeNumber { get; set; }//_mode
		public int Level { get; set; }//_level

		public tblMode()
		{
		}

		public tblMode(int _mode, int level)
		{
			ModeNumber = _mode;
			Level = level;
		}
	}

	/// <summary>
	/// Clear flag for one level in one mode. ReadLevelInfo looks rows up by Level and Mode
	/// together.
	/// </summary>
	public class tblStar
	{
		[PrimaryKey, AutoIncrement]
		public int Id { get; set; }//Id
		public int Mode { get; set; }//_mode
		public int Level { get; set; }//_level
		public bool isClear { get; set; }//_isClear

		public tblStar()
		{
		}

		public tblStar(int _level, bool _clear,int _mode)
		{
			Level = _level;
			isClear = _clear;
			Mode = _mode;
		}
	}
}
