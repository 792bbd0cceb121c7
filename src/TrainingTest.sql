CREATE TABLE IF NOT EXISTS TTests (
  Id INTEGER PRIMARY KEY,
  Name nvarchar NOT NULL,
  TDate1 datetime,
  TDate2 datetime,
  TDate3 datetime,
  Active bit NOT NULL,
  Timestamp datetime NOT NULL
);
