create table users (userid integer primary key, name, email);
create table experience (userid, production, role, video_path, audio_path);
create table skills (userid, skill, video_path, audio_path);
insert into users values (1, 'Ann Lee', 'ann@example.com');
insert into experience values (1, 'Hamlet', 'Ophelia', '~/media/hamlet.mov', '~/media/hamlet.mp3');
insert into skills values (1, 'Singing', '~/media/song.mov', '~/media/song.mp3');
