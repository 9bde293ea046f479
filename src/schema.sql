-- The member table. Text columns hold '' rather than NULL and booleans FALSE, because the readers
-- call GetString and GetBoolean. Dates are text as MM/dd/yyyy; PdDate is MM-dd or a marker.
CREATE TABLE IF NOT EXISTS membertbl (
    mbridnum      integer PRIMARY KEY,
    firstname     text NOT NULL DEFAULT '',
    lastname      text NOT NULL DEFAULT '',
    nickname      text NOT NULL DEFAULT '',
    street        text NOT NULL DEFAULT '',
    addr2         text NOT NULL DEFAULT '',
    city          text NOT NULL DEFAULT '',
    state         text NOT NULL DEFAULT '',
    zip           text NOT NULL DEFAULT '',
    phone         text NOT NULL DEFAULT '',
    altphone      text NOT NULL DEFAULT '',
    email         text NOT NULL DEFAULT '',
    spouse        text NOT NULL DEFAULT '',
    DOB           text NOT NULL DEFAULT '',
    PFL           boolean NOT NULL DEFAULT FALSE,
    HLM           boolean NOT NULL DEFAULT FALSE,
    PDstatus      boolean NOT NULL DEFAULT FALSE,
    PdDate        text NOT NULL DEFAULT '',
    mbrsince      text NOT NULL DEFAULT '',
    Yrsmbr        text NOT NULL DEFAULT '0',
    committee     text NOT NULL DEFAULT '',
    duesstatus    text NOT NULL DEFAULT '',
    curofficer    boolean NOT NULL DEFAULT FALSE,
    mbrcardsent   boolean NOT NULL DEFAULT FALSE,
    subscribed    boolean NOT NULL DEFAULT FALSE,
    photofiled    boolean NOT NULL DEFAULT FALSE,
    DD214filed    boolean NOT NULL DEFAULT FALSE,
    comments      text NOT NULL DEFAULT '',
    service       text NOT NULL DEFAULT '',
    era           text NOT NULL DEFAULT '',
    gender        text NOT NULL DEFAULT '',
    dayslate      text NOT NULL DEFAULT '',
    fullname      text NOT NULL DEFAULT '',
    NEWMBER       boolean NOT NULL DEFAULT FALSE,
    datejoined    text NOT NULL DEFAULT '',
    priorduesdate text NOT NULL DEFAULT '',
    mbrDelta      text NOT NULL DEFAULT '',
    deltaDate     text NOT NULL DEFAULT '',
    deathdate     text NOT NULL DEFAULT '',
    frompost      text NOT NULL DEFAULT '',
    recruiter     text NOT NULL DEFAULT '',
    inactive      boolean NOT NULL DEFAULT FALSE,
    officertitle  text NOT NULL DEFAULT '',
    hasidnum      boolean NOT NULL DEFAULT FALSE,
    onlinepay     boolean NOT NULL DEFAULT FALSE,
    rptseqnum     text NOT NULL DEFAULT '',
    MI            text NOT NULL DEFAULT '',
    pfx           text NOT NULL DEFAULT '',
    sfx           text NOT NULL DEFAULT '',
    actduty       boolean NOT NULL DEFAULT FALSE,
    emergcontact  text NOT NULL DEFAULT ''
);

-- Reactivate Member (MyDB.GetMbrData) matches the searched column with ~*, the ID column too: an
-- integer matches as its text, case-insensitively.
CREATE OR REPLACE FUNCTION int_regex_match(integer, text) RETURNS boolean
    LANGUAGE sql IMMUTABLE AS 'SELECT $1::text ~* $2';
DO $$ BEGIN
    CREATE OPERATOR ~* (LEFTARG = integer, RIGHTARG = text, FUNCTION = int_regex_match);
EXCEPTION WHEN duplicate_function THEN NULL;
END $$;
