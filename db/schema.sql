-- Tables that the common dialogs read and write.

create table uzytkownik (uzyt_id int primary key, nazwisko_imie text not null, admin boolean not null default false);
create table uzytkownik_prawo (uzyt_id int not null, kod varchar(10) not null, primary key (uzyt_id, kod));
create table ustawienie (nazwa text primary key, wartosc text not null);
create table dzien_wolny (data date primary key);
create table modul (nazwa text primary key);

create table stawka_vat (nr_stawki int primary key, symbol text not null, nazwa text not null, wartosc numeric(5,2) not null);
create table waluta (nr_waluty int primary key, nazwa text not null, kurs_exportowy numeric(12,4) not null default 1);
create table prefiks (prefiks text primary key, kontrola_ceny char(1) not null default 'T', sciezka_zdjec text);
create table filia (filia_id int primary key, nazwa text not null, skrot text not null);
create table magazyn (nr_magazynu int primary key, filia_id int not null references filia, nazwa text not null);

create table kontrahent (
    kontr_id int primary key, skrot text not null, nr_waluty int not null default 1,
    wyliczanie_ujemnego_rabatu text not null default 'N', rodzaj_kraj text not null default 'K',
    dokument_sprzedazy text not null default 'F', docelowo text not null default 'FG', rabat numeric(6,2) not null default 0);
-- Suppliers that answer stock and prices online; ws1/ws2 are their service addresses.
create table dostawca_online (
    kontr_id int primary key references kontrahent, mpf char(1) not null default 'N',
    nr_fiks text not null default '', nr_motonet text not null default '', pin text not null default '',
    ws1 text not null default '', ws2 text not null default '');
-- Online suppliers (online suppliers library) mapped to articles.
create table dostawca_online_mapowanie (kontr_id int not null references kontrahent, art_id int not null, primary key (kontr_id, art_id));

create table grupa_rabatowa (grupa_id int primary key, rabat_min numeric(6,2) not null default -1, rabat_max numeric(6,2) not null default -1);
create table artykul (
    art_id int primary key, prefiks text not null, indeks text not null, nazwa text not null, nr_motonet text not null default '',
    dostawca_id int not null default 0, nr_stawki_vat int not null, nr_magazynu int not null, rodzaj char(1) not null default 'T',
    tylko_faktura boolean not null default false, wyprzedaz boolean not null default false, zdjecie boolean not null default false,
    art_katalog_id int not null default 0, il_sprzedazna numeric(12,3) not null default 0,
    cena_detaliczna numeric(12,2) not null default 0, marza_minimalna numeric(5,2) not null default 0,
    grupa_id int, stan_mp int not null default 0);
create table artykul_magazyn (
    art_id int not null references artykul, nr_magazynu int not null, cena_zakupu_fifo numeric(12,2) not null default 0,
    stan numeric(12,3) not null default 0, stan_rezerwacji numeric(12,3) not null default 0, stan_wz numeric(12,3) not null default 0,
    lokalizacja text not null default '', primary key (art_id, nr_magazynu));

-- Documents: P delivery (PZ), W issue (WZ), F invoice, G fitting, O order, X proforma, ...
create table dokument (
    doksp_id serial primary key, rodzaj text not null, numer text not null, kontr_id int, data_wystawienia timestamp not null default now(),
    uzyt_id int, status char(1) not null default 'N', znacznik int not null default 0, nr_fakt_dostawcy text not null default '',
    kurs numeric(12,4) not null default 1, nr_listu_przewozowego text not null default '');
create table pozycja (
    poz_id serial primary key, doksp_id int not null default 0, dokmag_id int not null default 0, art_id int not null references artykul,
    nr_magazynu int not null, ilosc numeric(12,3) not null, cena numeric(12,2) not null default 0, rabat numeric(6,2) not null default 0,
    vat numeric(12,2) not null default 0, nr_stawki_vat int not null, nazwa text not null default '', sztywna_cena char(1) not null default 'N',
    docelowo char(1) not null default 'N', uwagi text not null default '', znacznik int not null default 0, status char(1) not null default 'N',
    rodzaj_art char(1) not null default 'T', poz_id_pz int not null default 0, cena_zakupu numeric(12,2) not null default 0,
    ilosc_pozostala numeric(12,3) not null default 0, uzyt_id int, ip text not null default '',
    data_utworzenia timestamp not null default now(), data_modyfikacji timestamp not null default now(), usunieta boolean not null default false);
-- Delivery lines (pozzr_id) that a sold line (poz_id) was taken from.
create table pozycja_zrodlo (poz_id int not null, pozzr_id int not null, ilosc numeric(12,3) not null, primary key (poz_id, pozzr_id));
create table blokada_dostawy (poz_id_pz int not null, numer_mag text not null, numer_sp text not null, ilosc numeric(12,3) not null);
create table zaliczka (poz_id int not null, wartosc numeric(12,2) not null);

-- Change history written by the rest of the program.
create table historia (hist_id serial primary key, nr_tabeli int not null, klucz int not null, czas_zmiany timestamp not null default now(), uzyt_id int);
create table historia_pozycja (hist_id int not null references historia, nazwa_pola text not null, stara text not null default '', nowa text not null default '');
create table historia_kontrahent (hist_id int not null references historia, nazwa_pola text not null, stara text not null default '', nowa text not null default '');
create table historia_artykul (hist_id int not null references historia, nazwa_pola text not null, stara text not null default '', nowa text not null default '');

-- Order log of a line: request and answer are '|'-separated fields.
create table log_zamowienia (
    poz_id int primary key, ip text not null, data_zamowienia text not null, lp text not null, serwer text not null,
    zrodlo text not null, pytanie text not null, odpowiedz text not null);
create table skanowanie (
    poz_id int not null, data_skanowania timestamp not null, ilosc numeric(12,3) not null, uzyt_id int,
    lokalizacja text not null default '', komis boolean not null default false, zeskanowano boolean not null default true);
create table skanowanie_wz (dokmag_id int primary key, data timestamp not null, ilosc int not null, uzyt_id int);
