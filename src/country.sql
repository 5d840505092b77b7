CREATE TABLE COUNTRY (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT,
    Capital TEXT,
    Continent TEXT,
    Area INTEGER,
    Population INTEGER
);
INSERT INTO COUNTRY (Name, Capital, Continent, Area, Population) VALUES ('Argentina', 'Buenos Aires', 'South America', 2780400, 45808747);
INSERT INTO COUNTRY (Name, Capital, Continent, Area, Population) VALUES ('Australia', 'Canberra', 'Oceania', 7692024, 25739256);
INSERT INTO COUNTRY (Name, Capital, Continent, Area, Population) VALUES ('Egypt', 'Cairo', 'Africa', 1002450, 109262178);
INSERT INTO COUNTRY (Name, Capital, Continent, Area, Population) VALUES ('France', 'Paris', 'Europe', 551695, 67749632);
INSERT INTO COUNTRY (Name, Capital, Continent, Area, Population) VALUES ('Japan', 'Tokyo', 'Asia', 377975, 125681593);
INSERT INTO COUNTRY (Name, Capital, Continent, Area, Population) VALUES ('United States', 'Washington, D.C.', 'North America', 9833520, 331893745);
