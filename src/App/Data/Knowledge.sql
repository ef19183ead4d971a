-- The note database (Data/Knowledge.sepj). Column names are spelled as the code reads them.
-- news: one row a note; serialnum is the parent note's uniqueid (null for a root note),
-- isdele 1 puts the note in the recycle bin.
CREATE TABLE news (
    uniqueid INTEGER PRIMARY KEY,
    title TEXT,
    serialnum INTEGER,
    type TEXT,
    "Lų" TEXT,
    news_memo TEXT,
    news_url TEXT,
    news_javascript TEXT,
    updatetime TEXT,
    adddate TEXT,
    "iŦɯͮ" TEXT,
    "dŨɻ" TEXT,
    "sŵɥ" TEXT,
    isdele INTEGER
);

-- course: the attachments of a note ("kť" is the note's uniqueid), each file zipped into "BŪɮͤ".
CREATE TABLE course (
    cid INTEGER PRIMARY KEY,
    "kť" INTEGER,
    ext TEXT,
    "BŪɮͤ" BLOB,
    "iŦɯͮ" TEXT,
    "_ŭɳ͠ѭ" TEXT
);
