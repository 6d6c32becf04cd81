-- The project database (a local SQLite file, see IxroTroDatabase.DatabasePath): figures per project
-- and month, one row a metric code and item. item is '' for a month's total, else what the figure is
-- about (a referring source, a keyword, a search term, a key phrase); extra holds a note on the item.
-- Codes: 1 visits, 2 goals, 3 transactions, 4 revenue, 5 time on site (minutes), 6 pages per visit,
-- 7 bounce rate, 8 non-branded organic visits, 9 organic visits, 10 referral visits,
-- 11 AdWords impressions, 12 AdWords clicks, 14 AdWords cost, 16 AdWords goals,
-- 18 AdWords transactions (all from Google Analytics);
-- 20 visits per referring source, 21 visits per organic keyword, 22 visits per non-branded organic
-- keyword, 23 unique internal searches per term (extra of 21 and 22: "position/change" of the
-- tracked key phrase);
-- 24 key phrases' search score, 25 key phrases' search potential, 26 search score per tracked key
-- phrase (extra: "position/change") (from the key-phrase project);
-- 30 linking domains and 31 linking pages with a working link, 32 linking domains and 33 linking pages
-- found, 34 links to broken destinations, 35 pages with a working link per linking domain (extra:
-- follow or nofollow) (from the backlink project).
CREATE TABLE IF NOT EXISTS monthly_data (
    project_id INTEGER NOT NULL,
    year INTEGER NOT NULL,
    month INTEGER NOT NULL,
    code INTEGER NOT NULL,
    item TEXT NOT NULL DEFAULT '',
    extra TEXT,
    value DOUBLE NOT NULL,
    PRIMARY KEY (project_id, year, month, code, item)
);
