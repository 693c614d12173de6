-- 客户端的服务器数据：帐号、专家、专家评论、交易团队和团队的交易信号
CREATE TABLE IF NOT EXISTS td_user (
    nid serial PRIMARY KEY,
    strsoftname varchar(50) NOT NULL,
    straccount varchar(100) NOT NULL,
    strpwd varchar(100) NOT NULL,
    npower integer NOT NULL,
    strqq varchar(20),
    strtel varchar(30),
    dtendtime timestamp NOT NULL,
    nitemid integer,
    strremark varchar(200),
    dtonline timestamp,
    UNIQUE (strsoftname, straccount)
);

CREATE TABLE IF NOT EXISTS td_expert (
    nid serial PRIMARY KEY,
    strname varchar(50) NOT NULL,
    strphoto bytea
);

CREATE TABLE IF NOT EXISTS td_zjzl (
    nid serial PRIMARY KEY,
    nzjid integer NOT NULL REFERENCES td_expert (nid),
    strtitle varchar(200) NOT NULL,
    strcontent text NOT NULL,
    dtaddtime timestamp NOT NULL DEFAULT now()
);

CREATE TABLE IF NOT EXISTS td_workitems (
    nid serial PRIMARY KEY,
    strname varchar(100) NOT NULL,
    n2 integer NOT NULL DEFAULT 0,
    strqq varchar(20),
    strremark text
);

CREATE TABLE IF NOT EXISTS td_jyxh (
    nid serial PRIMARY KEY,
    nitemid integer NOT NULL REFERENCES td_workitems (nid),
    strcontent text NOT NULL,
    dtaddtime timestamp NOT NULL DEFAULT now()
);
